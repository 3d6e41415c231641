/*
 * Forwards login and permission checks, with the app configuration, to the data layer and returns
 * its integer result unchanged. Any failure there is rethrown as a new exception whose text
 * prefixes the method name to the original message.
 */
using System;

namespace CapaLogica_PELLEREN
{
    public class LoginUsuarios
    {
        private CapaDatos_PELLEREN.LoginUsuarios ObjDatosLoginUsuarios = new CapaDatos_PELLEREN.LoginUsuarios();

        public int LoginUsuarioPOST(string pUsuario, string pPassword, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The initial zero never stands in for a failure: a failing call always throws, so the
            // value returned is whatever the data layer produced.
            Int32 lResultado = 0;

            try
            {
                lResultado = ObjDatosLoginUsuarios.LoginUsuarioPOST(pUsuario, pPassword, pObjConfigApp);
            }
            catch (Exception ex)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: LoginUsuarioPOST. Excepción General. Detalle: " + ex.Message);
            }

            return lResultado;
        }

        public Int32 AccesoAPermisoSCAPOST(Int32 pId_Usuario, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            Int32 lResultado = 0;

            try
            {
                lResultado = ObjDatosLoginUsuarios.AccesoAPermisoSCAPOST(pId_Usuario, pObjConfigApp);
            }
            catch (Exception ex)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: AccesoAPermisoSCAPOST. Excepción General. Detalle: " + ex.Message);
            }

            return lResultado;
        }
    }
}
