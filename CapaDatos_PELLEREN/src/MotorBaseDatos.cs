/*
 * Reports whether SQL Server can be reached with Conexion.strConexion by opening a connection and
 * closing it again.
 */
using System;
using System.Data.SqlClient;

namespace CapaDatos_PELLEREN
{
    public class MotorBaseDatos
    {
        public bool motorBaseDatosActivo()
        {
            bool motorActivo = false;
            SqlConnection sqlConn = new SqlConnection(Conexion.strConexion);

            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                motorActivo = false;
            }
            finally
            {
                // The result is true only when Open succeeded; an open failure is swallowed and
                // reported as false, and an opened connection is closed right away.
                if (sqlConn.State == System.Data.ConnectionState.Open)
                {
                    motorActivo = true;
                    sqlConn.Close();
                }
            }

            return motorActivo;
        }
    }
}
