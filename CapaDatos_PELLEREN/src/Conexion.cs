/*
 * Keeps the SQL Server connection string read from the strSQL entry of the app configuration. It
 * can also rewrite that entry in the executable's config file from the instance, database, user
 * and password of a ConexionMSSQL.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace CapaDatos_PELLEREN
{
    public class Conexion
    {
        /// <summary>
        /// Read once, when the class is first used; actualizarCadenaConexion writes the file but
        /// does not reassign this field.
        /// </summary>
        public static string strConexion = ConfigurationManager.ConnectionStrings["strSQL"].ConnectionString;

        public void actualizarCadenaConexion(CapaEntidades_PELLEREN.ConexionMSSQL pConexionSQL)
        {
            // The builder quotes each value, so a ';' in one of them stays inside it.
            SqlConnectionStringBuilder sNuevaConex = new SqlConnectionStringBuilder();
            // Null parts become empty values rather than leaving the builder key unset.
            sNuevaConex.DataSource = pConexionSQL.Instancia ?? "";
            sNuevaConex.InitialCatalog = pConexionSQL.BaseDatos ?? "";
            sNuevaConex.UserID = pConexionSQL.Usuario ?? "";
            sNuevaConex.Password = pConexionSQL.Password ?? "";
            try
            {
                // A missing strSQL entry or a failed save surfaces through the catch below as a
                // generic database error.
                Configuration confManager = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                confManager.ConnectionStrings.ConnectionStrings["strSQL"].ConnectionString = sNuevaConex.ConnectionString;

                // Modified mode writes only the changed settings back to the executable's .config
                // file.
                confManager.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                throw new Exception("Error en la Base de Datos. Detalle:" + ex.Message.ToString());
            }
        }
    }
}
