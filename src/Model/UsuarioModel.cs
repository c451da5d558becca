/*
 * Plain data holders: a user's sign-in text and profile with its numeric Id, and a file's name
 * with its bytes.
 */
namespace Coruja.Model
{
    public class UsuarioModel
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public bool IsAdmin { get; set; }
    }

    public class FileModel
    {
        public string Name { get; set; }
        public byte[] FileByte { get; set; }
    }
}
