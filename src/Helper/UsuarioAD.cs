namespace DataAccess.Helper
{
    using System.DirectoryServices.Protocols;
    using System.Net;

    /// <summary>A user as the directory server sees it: valid once the server accepts its bind.</summary>
    public class UsuarioAD
    {
        public bool IsValid { get; set; }

        /// <summary>Binds at ldap ("host:port") with the login and password; a refusal throws LdapException.</summary>
        public UsuarioAD Logar(string ldap, string login, string senha)
        {
            using (var connection = new LdapConnection(new LdapDirectoryIdentifier(ldap), new NetworkCredential(login, senha), AuthType.Basic))
            {
                connection.SessionOptions.ProtocolVersion = 3;
                connection.Bind();
            }
            return new UsuarioAD { IsValid = true };
        }
    }
}
