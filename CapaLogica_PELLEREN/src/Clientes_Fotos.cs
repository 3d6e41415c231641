/*
 * Returns a client's photo as a string, which the code labels Base64, by forwarding the id and
 * configuration to a data-layer Clientes_Fotos held per instance.
 */
using System;
using CapaDatos_PELLEREN;


namespace CapaLogica_PELLEREN
{
    public class Clientes_Fotos
    {
        CapaDatos_PELLEREN.Clientes_Fotos ObjClientes_Fotos = new CapaDatos_PELLEREN.Clientes_Fotos();

        public string ObtenerFotoClientePOST(Int32 pId_cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // This empty default is replaced when the call succeeds, and it is never returned on
            // failure because the catch always throws.
            String s_ImagenEnBase64 = "";

            try
            {
                s_ImagenEnBase64 = ObjClientes_Fotos.ObtenerFotoClientePOST(pId_cliente, pObjConfigApp);
            }
            catch (Exception ex)
            {
                String s_MsjErr = "Capa: CapaLogica_PELLEREN. Clase: Clientes_Fotos. Metodo: ObtenerFotoClientePOST. Excepción General. Detalle: " + ex.Message;
                throw new Exception(s_MsjErr);
            }

            return s_ImagenEnBase64;
        }
    }
}
