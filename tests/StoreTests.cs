using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Coruja.Model;
using DataAccess;
using DataAccess.Access;
using Microsoft.Data.Sqlite;
using Stubs;
using Xunit;

/// <summary>A new stand-in database with three users, and the directory stand-in, for the tests below.</summary>
public class StoreFixture : IDisposable
{
    public readonly LdapStandIn Directory;

    public StoreFixture()
    {
        using (var db = new hdb_QuavetraEntities())
        {
            File.Delete(((SqliteConnection)db.Database.Connection).DataSource);
            SqlServerStandIn.CreateDatabase(db.Database.Connection.ConnectionString);
            // @p0 and @p1 take the encrypted passwords for ana and caio. Bia's row stores plain
            // text that is not an encrypted password, so only the directory can accept her.
            db.Database.ExecuteSqlCommand("INSERT INTO SELLEVEX_LOJA_USUARIO (COD_USUARIO, LOGIN_USUARIO, NOME_USUARIO, CNPJ_CPF_USUARIO, SENHA_USUARIO, IS_ADMIN) " +
                "VALUES (1, 'ana', 'Ana', '111', @p0, NULL), (2, 'bia', 'Bia', '222', 'guardada', 1), (3, 'caio', 'Caio', '333', @p1, NULL)",
                StoreTests.Encrypt("senha-ana"), StoreTests.Encrypt("velha"));
        }
        int port = int.Parse(ConfigurationManager.AppSettings["LDAP"].Split(':')[1]);
        Directory = new LdapStandIn(port, new Dictionary<string, string> { ["bia"] = "do-diretorio", ["caio"] = "nova" });
    }

    public void Dispose() => Directory.Dispose();
}

public class StoreTests : IClassFixture<StoreFixture>
{
    /// <summary>The text that the client sends: Criptografia's documented scheme, the other way.</summary>
    public static string Encrypt(string senha)
    {
        byte[] key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["CriptKey"]);
        using var aes = Aes.Create();
        aes.Key = SHA256.HashData(key);
        // EncryptCbc and DecryptCbc both default to PKCS#7 padding, so this text round-trips
        // through Criptografia.Decrypt.
        return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(senha), MD5.HashData(key)));
    }

    static UsuarioModel Logar(string login, string senha, out List<string> messages)
    {
        var access = new UsuarioAccess();
        // Each sign-in uses a new UsuarioAccess that is closed at once. A failure gives a null
        // Result, and the error messages are copied out.
        var msg = access.LogarSistema(new UsuarioModel { Login = login, Senha = senha });
        access.CloseAll();
        messages = msg.Exceptions.Select(e => e.Message).ToList();
        return msg.Result;
    }

    [Fact]
    public void SignInWithTheStoredPassword()
    {
        var user = Logar("ana", Encrypt("senha-ana"), out var messages);
        // An IS_ADMIN of NULL comes back as false, and Id comes from COD_USUARIO.
        Assert.Equal(("ana", "Ana", "111", 1, false), (user.Login, user.Nome, user.Cnpj, user.Id, user.IsAdmin));
        Assert.Empty(messages);

        Assert.Null(Logar("ana", Encrypt("outra"), out messages));
        Assert.Equal(new[] { "Usuário ou senha inválido." }, messages);
    }

    [Fact]
    public void SignInThroughTheDirectoryWhateverTheRowStores()
    {
        var user = Logar("bia", Encrypt("do-diretorio"), out var messages);
        // The directory holds "do-diretorio" in plain text, so the login succeeding shows the sent
        // text was decrypted before the bind. IS_ADMIN 1 gives true.
        Assert.Equal(("bia", 2, true), (user.Login, user.Id, user.IsAdmin));
        Assert.Empty(messages);
    }

    [Fact]
    public void ARefusalOfTheDirectoryFallsBackToTheStoredPassword()
    {
        // The directory knows caio only with "nova", so "velha" succeeds through the stored row.
        Assert.Equal(3, Logar("caio", Encrypt("velha"), out _).Id);
        // Both the directory and bia's stored text refuse "errada", and the only message is the
        // invalid-login one.
        Assert.Null(Logar("bia", Encrypt("errada"), out var messages));
        Assert.Equal(new[] { "Usuário ou senha inválido." }, messages);
    }

    [Fact]
    public void ADatabaseErrorComesBackAsItsMessage()
    {
        using var db = new hdb_QuavetraEntities();
        // Renaming the table makes the sign-in query fail. xUnit runs one test of a class at a
        // time, and the finally block restores the name for the tests that follow.
        db.Database.ExecuteSqlCommand("ALTER TABLE SELLEVEX_LOJA_USUARIO RENAME TO USUARIO_FORA");
        try
        {
            Assert.Null(Logar("ana", Encrypt("senha-ana"), out var messages));
            Assert.Contains("no such table: SELLEVEX_LOJA_USUARIO", Assert.Single(messages));
        }
        finally
        {
            db.Database.ExecuteSqlCommand("ALTER TABLE USUARIO_FORA RENAME TO SELLEVEX_LOJA_USUARIO");
        }
    }

    static string NewBox(hdb_QuavetraEntities db, string cliente) =>
        db.SELLEVEX_PROC_CORUJA_CAIXA_ADD(false, cliente, 12.5m, new DateTime(2026, 12, 1), "ana", 0, false, "P", 11.75m, cliente + " loja").Single();

    static void AddItem(hdb_QuavetraEntities db, string box, string produto, decimal preco, int qtde) =>
        db.Database.ExecuteSqlCommand("INSERT INTO SELLEVEX_LOJA_PRODUTOS_ITEM_CAIXA (CAIXA, PRODUTO, PRECO, QTDE) VALUES (@p0, @p1, @p2, @p3)", box, produto, preco, qtde);

    [Fact]
    public void CaixaAddStoresEachBoxUnderANewCode()
    {
        using var db = new hdb_QuavetraEntities();
        string first = NewBox(db, "LOJA A"), second = NewBox(db, "LOJA B");

        // Codes are numeric and consecutive. Because the database is shared, only the step of 1 is
        // checked.
        Assert.Equal(int.Parse(first) + 1, int.Parse(second));
        Assert.Equal("LOJA B|LOJA B loja|11.75", db.Database.SqlQuery<string>(
            "SELECT NOME_CLIFOR || '|' || NOME_CLIFOR_ENTREGA || '|' || PESO_LIQUIDO_CAIXA FROM CORUJA_CAIXA WHERE CAIXA = @p0", second).Single());
    }

    [Fact]
    public void EtiquetaRecordsALabelForTheBoxAndUser()
    {
        using var db = new hdb_QuavetraEntities();
        // The returned count is 1, and exactly one label row holds the box and user.
        Assert.Equal(1, db.SP_SELLEVEX_GERA_ETIQUETA_CAIXA("ETQ1", "bia"));
        Assert.Equal(1, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM ETIQUETA_CAIXA WHERE CAIXA = 'ETQ1' AND USUARIO = 'bia'").Single());
    }

    [Fact]
    public void PacklistWritesARowForEachItemLineOfTheBox()
    {
        using var db = new hdb_QuavetraEntities();
        AddItem(db, "PCK1", "CALCA", 10m, 1);
        AddItem(db, "PCK1", "SAIA", 20m, 2);
        AddItem(db, "PCK2", "BLUSA", 30m, 3);

        // Two item lines of PCK1 give 2, whatever their quantities, and PCK2's line is left out.
        Assert.Equal(2, db.SP_SELLEVEX_GERA_PACKLIST("PCK1", "ana"));
        Assert.Equal("CALCA,SAIA", db.Database.SqlQuery<string>("SELECT group_concat(PRODUTO) FROM (SELECT PRODUTO FROM PACKLIST WHERE CAIXA = 'PCK1' ORDER BY PRODUTO)").Single());
    }

    [Fact]
    public void SequenciaItemGoesOnFromTheLastCall()
    {
        using var db = new hdb_QuavetraEntities();
        var first = db.PROC_SELLEVEX_CORUJA_SEQUENCIA_ITEM(3).Select(int.Parse).ToList();
        var second = db.PROC_SELLEVEX_CORUJA_SEQUENCIA_ITEM(2).Select(int.Parse).ToList();

        // Numbers continue across calls, for example [7,8,9] then [10,11] equals Range(7,5).
        Assert.Equal(Enumerable.Range(first[0], 5), first.Concat(second));
    }

    [Fact]
    public void AtualizarValoresSetsTheBoxTotalsFromItsItems()
    {
        using var db = new hdb_QuavetraEntities();
        string box = NewBox(db, "LOJA C");
        AddItem(db, box, "CALCA", 10.5m, 2);
        AddItem(db, box, "SAIA", 4m, 3);

        Assert.Equal(1, db.PROC_SELLEVEX_CORUJA_ATUALIZAR_VALORES_CAIXA(box));
        // Quantity is 2+3=5, and value is 10.5×2 + 4×3 = 21 + 12 = 33.
        Assert.Equal("5|33", db.Database.SqlQuery<string>("SELECT QTDE_CAIXA || '|' || VALOR_CAIXA FROM CORUJA_CAIXA WHERE CAIXA = @p0", box).Single());
    }
}
