/*
 * Returns an access token string for a client id, built entirely by a data-layer Clientes_Links
 * created with each instance.
 */
using CapaDatos_PELLEREN;
using CapaEntidades_PELLEREN;
using System;

namespace CapaLogica_PELLEREN
{
    public class Clientes_Links
    {
        CapaDatos_PELLEREN.Clientes_Links ObjDatos_Clientes_Links = new CapaDatos_PELLEREN.Clientes_Links();
        
        public string Generar_Token_Acceso(Int32 pId_Cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            String s_Token_Cliente_Nuevo = "";

            try
            {
                s_Token_Cliente_Nuevo = ObjDatos_Clientes_Links.Generar_Token_Acceso(pId_Cliente, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // Rethrows the bare message with no prefix and no inner exception.
                throw new Exception(ex.Message);
            }

            return s_Token_Cliente_Nuevo;
        }
    }
}
