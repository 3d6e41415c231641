using CapaEntidades_PELLEREN;

namespace CleverControl.Tests
{
    /// <summary>
    /// Settings that point the layers at the stand-in server that tests/run.sh starts.
    /// </summary>
    static class Servidor
    {
        public static ConfiguracionesApp Config(string pToken = "TOKEN-PRUEBA")
        {
            ConfiguracionesApp cfg = new ConfiguracionesApp();
            cfg.ServidorPOST = "http://127.0.0.1:8089/api";
            cfg.BaseDatos = "clever";
            cfg.TokenAPI = pToken;
            cfg.NroAccesoListaBlanca = 1;
            return cfg;
        }
    }
}
