/*
 * Returns the client categories selectable for a given user id and configuration. The user id and
 * configuration are passed unchanged to a data-layer Clientes_Tipos created with each instance.
 */
using CapaDatos_PELLEREN;
using CapaEntidades_PELLEREN;
using System;
using System.Collections.Generic;

namespace CapaLogica_PELLEREN
{
    public class Clientes_Tipos
    {
        CapaDatos_PELLEREN.Clientes_Tipos ObjDatosClientes_Tipos = new CapaDatos_PELLEREN.Clientes_Tipos();

        public List<CapaEntidades_PELLEREN.Clientes_Tipos> ObtenerListaCategoriasSeleccionablesPOST(Int32 pId_Usuario, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            List<CapaEntidades_PELLEREN.Clientes_Tipos> lstClientesTipos = new List<CapaEntidades_PELLEREN.Clientes_Tipos>();

            try
            {
                // The empty list set above is replaced by this result, so on success the caller
                // gets exactly what the data layer returned.
                lstClientesTipos = ObjDatosClientes_Tipos.ObtenerListaCategoriasSeleccionablesPOST(pId_Usuario, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // The prefix names layer, class and method, but the caught exception's type and
                // stack trace are not kept.
                String s_MsjErr = "Capa: CapaLogica_PELLEREN. Clase: Clientes_Tipos. Metodo: ObtenerListaCategoriasSeleccionablesPOST. Excepción General. Detalle: " + ex.Message;
                throw new Exception(s_MsjErr);
            }

            return lstClientesTipos;
        }
    }
}
