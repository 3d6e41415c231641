using System;
using System.Linq;
using CapaDatos_PELLEREN;

namespace CapaLogica_PELLEREN
{
    /// <summary>
    /// Wraps the data-layer connection and parses key=value connection strings.
    /// </summary>
    public class Conexion
    {
        private readonly CapaDatos_PELLEREN.Conexion objDatosConex = new CapaDatos_PELLEREN.Conexion();

        // Aliases soportados para cada clave de la cadena de conexión.
        private static readonly string[] AliasServidor  = { "server", "host", "data source", "datasource", "address", "addr", "network address" };
        /// <summary>
        /// Lookup of each alias is case-insensitive and trims spaces around keys and values.
        /// </summary>
        private static readonly string[] AliasBD        = { "database", "initial catalog" };
        private static readonly string[] AliasUsuario   = { "user id", "uid", "username", "user name", "user" };
        private static readonly string[] AliasPassword  = { "password", "pwd" };

        public void actualizarCadenaConexion(CapaEntidades_PELLEREN.ConexionMSSQL pConexionSQL)
        {
            try
            {
                objDatosConex.actualizarCadenaConexion(pConexionSQL);
            }
            catch (Exception ex)
            {
                // Only the inner message is kept; the inner stack trace and type are lost to
                // callers.
                throw new Exception("Error en la Base de Datos. Detalle:" + ex.Message);
            }
        }

        /// <summary>
        /// Extrae el valor de <paramref name="pCadenaConex"/> asociado a algún
        /// alias, en el orden de prioridad declarado por el caller.
        /// Las claves se comparan sin distinguir mayúsculas de minúsculas
        /// y retorna string.Empty (no null) si ninguno está presente.
        /// </summary>
        private static string ObtenerValor(string pCadenaConex, params string[] pAliasClave)
        {
            // Each segment without '=' is dropped and only the first '=' splits key from value, so
            // "pwd=a=b" yields "a=b". A key repeated in the string makes ToDictionary throw
            // ArgumentException.
            var pares = pCadenaConex.Split(';')
                .Where(kvp => kvp.Contains('='))
                .Select(kvp => kvp.Split(new[] { '=' }, 2))
                .ToDictionary(kvp => kvp[0].Trim(), kvp => kvp[1].Trim(), StringComparer.InvariantCultureIgnoreCase);

            // The alias arrays' declared order decides priority when several aliases are present,
            // for example "server" wins over "data source".
            foreach (string alias in pAliasClave)
                if (pares.TryGetValue(alias, out string val))
                    return val;

            return string.Empty;
        }

        public string ObtenerServidor(string pCadenaConexion) => ObtenerValor(pCadenaConexion, AliasServidor);
        public string ObtenerBD(string pCadenaConexion) => ObtenerValor(pCadenaConexion, AliasBD);
        public string ObtenerUsuario(string pCadenaConexion) => ObtenerValor(pCadenaConexion, AliasUsuario);
        public string ObtenerPassword(string pCadenaConexion) => ObtenerValor(pCadenaConexion, AliasPassword);

    }
}
