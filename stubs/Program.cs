// Starts the stand-ins: makes the stand-in database when its file is missing, and serves the
// directory stand-in on loopback until stopped.
// Usage: stubs <database file> <LDAP port> [login:password ...]
using System;
using System.Linq;
using System.Threading;
using Stubs;

SqlServerStandIn.CreateDatabase("Data Source=" + args[0]);
var accounts = args.Skip(2).Select(a => a.Split(':', 2)).ToDictionary(a => a[0], a => a[1]);
using (new LdapStandIn(int.Parse(args[1]), accounts))
{
    Console.WriteLine($"Database {args[0]}; directory on 127.0.0.1:{args[1]} with {accounts.Count} account(s). Ctrl+C stops.");
    Thread.Sleep(Timeout.Infinite);
}
