/*
 * Carries the four strings that describe a SQL Server connection: instance, database, user and
 * password. There is no constructor, so each one starts null until set, and nothing here builds or
 * opens a connection.
 */
namespace CapaEntidades_PELLEREN
{
    public class ConexionMSSQL
    {
        string instancia;
        string baseDatos;
        string usuario;
        string password;

        public string Instancia
        {
            get { return instancia; }
            set { instancia = value; }
        }

        public string BaseDatos
        {
            get { return baseDatos; }
            set { baseDatos = value; }
        }

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

    }
}
