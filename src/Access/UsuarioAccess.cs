/*
 * Handles user operations against an entity context: login, reporting the server version and
 * sending update files to clients whose version differs. Login first tries directory
 * authentication with a decrypted password and falls back to matching the stored password. Each
 * operation returns a MessageResponse that carries errors in its Exceptions list instead of
 * throwing. The context is either passed in or created here, and CloseAll disposes it, so nothing
 * can query after that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Security.Cryptography;
using DataAccess.Helper;
using Coruja.Model;
using Utility;
using Utility.Comunication;
using Utility.Security;
using System.Configuration;
using System.IO;

namespace DataAccess.Access
{
    public class UsuarioAccess
    {
        
        /// <summary>
        /// Every query in the class uses this context; the parameterless constructor creates it
        /// here.
        /// </summary>
        private hdb_QuavetraEntities m_Context;
        private CultureInfo cultureEng = new CultureInfo("en-US");

        public UsuarioAccess(hdb_QuavetraEntities entityContext)
        {
            m_Context = entityContext;
        }

        public UsuarioAccess()
        {
            m_Context = new hdb_QuavetraEntities();
        } 
        
        public void CloseAll()
        {
            m_Context.Dispose();
        }
        public MessageResponse<UsuarioModel> LogarSistema(UsuarioModel param)
        {
            MessageResponse<UsuarioModel> msg = new MessageResponse<UsuarioModel>();
            try
            {
                UsuarioAD usuarioAD = new UsuarioAD();
                // Errors from the config lookup, the decryption or the directory call are
                // swallowed, leaving usuarioAD as the instance built above, and its IsValid
                // chooses the branch.
                try
                {
                    // The incoming password arrives encrypted with the configured key and is
                    // decrypted only for the directory login.
                    var crip = new Criptografia(CryptProvider.Rijindael);
                    crip.Key = ConfigurationManager.AppSettings["CriptKey"].ToString();
                    var senha = crip.Decrypt(param.Senha);

                    usuarioAD = usuarioAD.Logar(ConfigurationManager.AppSettings["LDAP"].ToString(), param.Login, senha);
                }
                catch { }

                if (usuarioAD.IsValid)
                {
                    // A user the directory accepted only needs a row with a matching login; the
                    // table's password is not checked.
                    msg.Result = m_Context.SELLEVEX_LOJA_USUARIO.Where(c => c.LOGIN_USUARIO == param.Login)
                   .Select(c => new UsuarioModel
                   {
                       Login = c.LOGIN_USUARIO,
                       Nome = c.NOME_USUARIO,
                       Cnpj = c.CNPJ_CPF_USUARIO,
                       Id = c.COD_USUARIO,
                       IsAdmin = c.IS_ADMIN ?? false
                   }).FirstOrDefault();
                }
                else
                {
                    // This comparison uses param.Senha exactly as received, still encrypted,
                    // against the stored column.
                    msg.Result = m_Context.SELLEVEX_LOJA_USUARIO.Where(c => c.LOGIN_USUARIO == param.Login && c.SENHA_USUARIO == param.Senha)
                   .Select(c => new UsuarioModel
                   {
                       Login = c.LOGIN_USUARIO,
                       Nome = c.NOME_USUARIO,
                       Cnpj = c.CNPJ_CPF_USUARIO,
                       Id = c.COD_USUARIO,
                       IsAdmin = c.IS_ADMIN ?? false
                   }).FirstOrDefault();
                }

                // Both branches use FirstOrDefault, so a missing row gives null and the generic
                // invalid-credentials message.
                if(msg.Result == null)
                {
                    msg.Exceptions.Add(new MessageResponseException("Usuário ou senha inválido."));
                }

            }
            catch (Exception ex)
            {
                // Reports the inner exception's message when there is one, otherwise the outer
                // message.
                msg.Exceptions.Add(new MessageResponseException(ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
            return msg;
        }

        public MessageResponse<String> GetVersion()
        {
            MessageResponse<String> msg = new MessageResponse<String>();
            try
            {
                msg.Result = "W.S: " + ConfigurationManager.AppSettings["Version"].ToString();
            }
            catch (Exception ex)
            {
                msg.Exceptions.Add(new MessageResponseException(ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
            return msg;
        }

        public MessageResponse<List<FileModel>> GetAtualizacao(string version)
        {
            MessageResponse<List<FileModel>> msg = new MessageResponse<List<FileModel>>();
            // Result starts as an empty list, so an up-to-date client or a failure still gets a
            // non-null list.
            msg.Result = new List<FileModel>();
            try
            {
                // Any difference triggers the update, not only an older version: a client sending
                // "1.2" against a configured "1.3" receives the whole DirUpdate folder.
                if (ConfigurationManager.AppSettings["VersionClient"].ToString() != version)
                {
                    string dirUpdate = ConfigurationManager.AppSettings["DirUpdate"].ToString();
                    DirectoryInfo di = new DirectoryInfo(dirUpdate);
                    // GetFiles lists only the top level of the folder, so files in subfolders are
                    // not sent.
                    FileInfo[] fi = di.GetFiles();

                    foreach (FileInfo f in fi)
                    {
                        FileStream fs = f.OpenRead();
                        // Disposing the BinaryReader also closes fs.
                        using (BinaryReader br = new BinaryReader(fs))
                        {
                            // Convert.ToInt32 throws for files longer than Int32.MaxValue bytes,
                            // and the catch then returns only the files already read along with
                            // the error.
                            Byte[] bytes = br.ReadBytes(Convert.ToInt32(fs.Length));

                            msg.Result.Add(new FileModel()
                            {
                                Name = f.Name,
                                FileByte = bytes
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.Exceptions.Add(new MessageResponseException(ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
            return msg;
        }
    }
}
