// The library's example: hosts DataAccess as the service would and runs the job that the first word names.
using System;
using System.Globalization;
using System.Linq;
using Coruja.Model;
using DataAccess;
using DataAccess.Access;
using DataAccess.Extension;
using Utility.Comunication;

// Invariant culture is used for the decimal and DateTime arguments of the caixa job, so "12.5"
// parses the same on any machine.
var culture = CultureInfo.InvariantCulture;
var access = new UsuarioAccess();
// The database context is disposed when the program ends, after CloseAll has run.
using var db = new hdb_QuavetraEntities();
// The first argument picks the job; an unknown word runs no job, and a missing argument throws.
switch (args[0])
{
    case "version":
        Print(access.GetVersion(), version => version);
        break;
    case "update":
        Print(access.GetAtualizacao(args[1]), files => string.Join(Environment.NewLine, files.Select(f => $"{f.Name} {f.FileByte.Length} bytes")));
        break;
    case "next":
        // The code counts up while keeping its width, for example "0099" gives "0100".
        Console.WriteLine(args[1].somarString());
        break;
    case "login":
        // The password must already be the client's encrypted text, because LogarSistema decrypts
        // what it is given.
        Print(access.LogarSistema(new UsuarioModel { Login = args[1], Senha = args[2] }), u => $"{u.Login} {u.Nome} {u.Cnpj} {u.Id} {u.IsAdmin}");
        break;
    case "etiqueta":
        Console.WriteLine(db.SP_SELLEVEX_GERA_ETIQUETA_CAIXA(args[1], args[2]));
        break;
    case "packlist":
        Console.WriteLine(db.SP_SELLEVEX_GERA_PACKLIST(args[1], args[2]));
        break;
    case "caixa":
        // The procedure yields rows, and each one is printed as it is read.
        foreach (var caixa in db.SELLEVEX_PROC_CORUJA_CAIXA_ADD(bool.Parse(args[1]), args[2], decimal.Parse(args[3], culture),
            DateTime.Parse(args[4], culture), args[5], int.Parse(args[6]), bool.Parse(args[7]), args[8], decimal.Parse(args[9], culture), args[10]))
            Console.WriteLine(caixa);
        break;
    case "sequencia":
        foreach (var item in db.PROC_SELLEVEX_CORUJA_SEQUENCIA_ITEM(int.Parse(args[1])))
            Console.WriteLine(item);
        break;
    case "totais":
        Console.WriteLine(db.PROC_SELLEVEX_CORUJA_ATUALIZAR_VALORES_CAIXA(args[1]));
        break;
}
// CloseAll runs after any job that returns normally; a job that throws skips it.
access.CloseAll();

// Prints the result when there is one, and then every exception message, so a single call can
// print both.
static void Print<T>(MessageResponse<T> msg, Func<T, string> show)
{
    if (msg.Result != null)
        Console.WriteLine(show(msg.Result));
    foreach (var exception in msg.Exceptions)
        Console.WriteLine(exception.Message);
}
