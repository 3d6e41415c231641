/*
 * Passes each ListasBlancas request straight to the data-layer class of the same name. A list
 * comes either from a file or through TraerListasBlancasPOST with the app configuration, and the
 * second overload also passes pId_Accesos. No errors are caught here.
 */
using System;
using System.Collections.Generic;
using CapaDatos_PELLEREN;
using CapaEntidades_PELLEREN;

namespace CapaLogica_PELLEREN
{
    public class ListasBlancas
    {
        CapaDatos_PELLEREN.ListasBlancas ObjDatosLB = new CapaDatos_PELLEREN.ListasBlancas();

        public List<CapaEntidades_PELLEREN.ListasBlancas> TraerListaBlancaDesdeArch(String pArchivo)
        {
            return ObjDatosLB.TraerListaBlancaDesdeArch(pArchivo);
        }
        public List<CapaEntidades_PELLEREN.ListasBlancas> TraerListasBlancasPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            return ObjDatosLB.TraerListasBlancasPOST(pObjConfigApp);
        }

        public List<CapaEntidades_PELLEREN.ListasBlancas> TraerListasBlancasPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, string pId_Accesos)
        {
            return ObjDatosLB.TraerListasBlancasPOST(pObjConfigApp, pId_Accesos);
        }
    }
}
