/*
 * Tests the version, update and code-counting calls against the host's app settings. The update
 * test first writes its own files into the DirUpdate folder.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using DataAccess.Access;
using DataAccess.Extension;
using Xunit;

public class JobTests
{
    [Fact]
    public void GetVersionGivesTheVersionSetting()
    {
        Assert.Equal("W.S: " + ConfigurationManager.AppSettings["Version"], new UsuarioAccess().GetVersion().Result);
    }

    [Fact]
    public void GetAtualizacaoSendsEveryFileOnlyToAnotherVersion()
    {
        var dir = Directory.CreateDirectory(ConfigurationManager.AppSettings["DirUpdate"]);
        File.WriteAllBytes(Path.Combine(dir.FullName, "cliente.exe"), new byte[] { 1, 2, 3 });
        File.WriteAllText(Path.Combine(dir.FullName, "leia.txt"), "nova versão");
        var access = new UsuarioAccess();

        // This read handle stays open during the call, so GetAtualizacao passes only if it opens
        // files in a way that allows other readers.
        using var reader = File.OpenRead(Path.Combine(dir.FullName, "cliente.exe"));   // another client reading it meanwhile
        var files = access.GetAtualizacao("0.0.1").Result.OrderBy(f => f.Name).ToList();

        Assert.Equal(new[] { "cliente.exe", "leia.txt" }, files.Select(f => f.Name));
        Assert.Equal(new byte[] { 1, 2, 3 }, files[0].FileByte);
        // A client already at VersionClient gets an empty list, not null.
        Assert.Empty(access.GetAtualizacao(ConfigurationManager.AppSettings["VersionClient"]).Result);
    }

    [Theory]
    [InlineData("0099", "0100")]
    [InlineData("999", "1000")]
    [InlineData("abc", "abc")]
    public void SomarStringCountsUpKeepingTheWidth(string code, string next)
    {
        // "0099" keeps four digits, "999" widens to "1000" on the carry, and text that is not a
        // number comes back unchanged.
        Assert.Equal(next, code.somarString());
    }
}
