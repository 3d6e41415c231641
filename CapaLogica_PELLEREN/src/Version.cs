/*
 * Asks the data layer whether a version newer than the current one exists, passing the ref
 * argument through so the callee can fill in the new version; exceptions are not wrapped.
 */
using System;

namespace CapaLogica_PELLEREN
{
    public class Version
    {
        private CapaDatos_PELLEREN.Version ObjDatosVersion = new CapaDatos_PELLEREN.Version();

        public Boolean verificarNuevaVersion(String pVersionActual, String pServidorFtp, String pRutaLocal, ref String pNuevaVersion){
            Boolean existenNovedades = ObjDatosVersion.verificarNuevaVersion(pVersionActual, pServidorFtp, pRutaLocal,ref pNuevaVersion);
            return existenNovedades;
        }

    }
}
