using System;
using System.Configuration;

namespace CapaDatos_PELLEREN
{
    public class Conexion
    {
        public static string strConexion = ConfigurationManager.ConnectionStrings["strSQL"].ConnectionString;

        public void actualizarCadenaConexion(CapaEntidades_PELLEREN.ConexionMSSQL pConexionSQL)
        {
            string sNuevaConex = "Server=" + pConexionSQL.Instancia + ";" +
                                "DataBase=" + pConexionSQL.BaseDatos + ";" +
                                "User Id=" + pConexionSQL.Usuario + ";" +
                                "Password=" + pConexionSQL.Password;
            try
            {
                Configuration confManager = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                confManager.ConnectionStrings.ConnectionStrings["strSQL"].ConnectionString = sNuevaConex;

                confManager.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                throw new Exception("Error en la Base de Datos. Detalle:" + ex.Message.ToString());
            }
        }
    }
}
