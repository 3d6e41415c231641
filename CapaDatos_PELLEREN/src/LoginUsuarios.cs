/*
 * Checks user login and screen permission through the HTTP endpoint from the app settings. Each
 * method posts the API token, the database, an action flag and a JSON data field, then reads the
 * reply's status. On status 200 it cuts the reply at its first comma to reach the single flag
 * inside data, and returns that flag as an int. Any failure, including a non-200 status, is
 * rethrown as one Exception carrying the inner message; the login call alone returns 0 for one
 * known database-connection error text.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using CapaEntidades_PELLEREN;
using System;
using System.Net;
using Newtonsoft.Json;
using System.Text;

namespace CapaDatos_PELLEREN
{
    public class LoginUsuarios
    {
        /// <summary>
        /// Returns the Flag_Login_Exitoso value from the reply, or 0 when the endpoint reports that
        /// it could not reach its database.
        /// </summary>
        public int LoginUsuarioPOST(string pUsuario, string pPassword, ConfiguracionesApp pObjConfigApp)
        {
            int idLoginExitoso = 0;

            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            #region TRAE LOGIN USUARIO - POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];

            string vRta = "";
            string vRta2 = "";

            parameters["token"] = tokenAPI;
            parameters["logon"] = "1";
            parameters["db"] = baseDatos;
            // SerializeObject escapes quotes and backslashes in the credentials; null values are
            // sent as empty strings.
            parameters["data"] = JsonConvert.SerializeObject(new { pUsuario = pUsuario ?? "", pPassword = pPassword ?? "" });

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();

                // This exact reply, compared after trimming, is not JSON, so it is caught before
                // parsing and reported as 0 rather than as an exception.
                if (vRta == "ERROR: DB Connection could not be established.<br />")
                {
                    return 0;
                }

                // Bracketing makes the reply a one-element array for the status template.
                vRta = "[" + vRta + "]";
                /* EJEMPLO SUCCESS
				[
					{
						"status":200,
						"message":""
					}
				]
				*/

                //CONTROLA EL STATUS DE LA RESPUESTA
                var jobjCtrl = new[] { new { status = 0, message = "" } };

                jobjCtrl = JsonConvert.DeserializeAnonymousType(vRta, jobjCtrl);

                foreach (var dx in jobjCtrl)
                {
                    if (dx.status == 200)
                    {
                        vRta2 = System.Text.Encoding.UTF8.GetString(responseArray);
                        vRta2 = vRta2.Trim();

                        // {"data":{"Flag_Login_Exitoso":"1"},"status":200,"message":""} is cut at
                        // the first comma to {"data":{"Flag_Login_Exitoso":"1"}, then loses
                        // {"data": and is bracketed into [{"Flag_Login_Exitoso":"1"}].
                        vRta2 = vRta2.Split(new[] { ',' })[0];
                        vRta2 = vRta2.Remove(0, 8);
                        vRta2 = "[" + vRta2 + "]";
                       
                        /* EJEMPLO SUCCESS
						[
							{
								"data": {
									"Flag_Login_Exitoso":"0"
								}
							}
						]
						*/

                        //ARMA OBJETO DESDE JSON
                        var jobjTags = new[] { new { Flag_Login_Exitoso = 0 } };

                        // Json.NET turns the quoted "1" into the int field.
                        jobjTags = JsonConvert.DeserializeAnonymousType(vRta2, jobjTags);

                        foreach (var d in jobjTags)
                        {
                            idLoginExitoso = Convert.ToInt32(d.Flag_Login_Exitoso);
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: LoginUsuarioPOST. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }
            }
            catch (Exception ex)
            {
                // Network, parsing and non-200 errors all arrive here and are nested in one
                // general message.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: LoginUsuarioPOST. Excepción General. Detalle: " + ex.Message);
            }

            #endregion

            // Stays 0 when no flag item is parsed.
            return idLoginExitoso;
        }

        /// <summary>
        /// Returns the Flag_Permiso_Exitoso value the endpoint reports for this user.
        /// </summary>
        public int AccesoAPermisoSCAPOST(int pId_Usuario, ConfiguracionesApp pObjConfigApp)
        {
            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            int idPermisoExitosoExitoso = 0;

            #region TRAE PERMISO ACCESO USUARIO - POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];

            string vRta = "";
            string vRta2 = "";

            parameters["token"] = tokenAPI;
            parameters["CF_Seg_User_Validar"] = "1";
            parameters["db"] = baseDatos;

            string equateMenuSCA = "ed_SCA_Reg_Visitas";
            // A fixed pEquate value is sent with the user id; because the id is an int, the
            // concatenated JSON stays valid, as in
            // {"pId_Usuario":"5","pEquate":"ed_SCA_Reg_Visitas"}.
            parameters["data"] = "{\"pId_Usuario\":\"" + pId_Usuario.ToString() + "\",\"pEquate\":\"" + equateMenuSCA + "\"}";

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();
                // Bracketing makes the reply a one-element array for the status template.
                vRta = "[" + vRta + "]";
                /* EJEMPLO SUCCESS
				[
					{
						"status":200,
						"message":""
					}
				]
				*/

                //CONTROLA EL STATUS DE LA RESPUESTA
                var jobjCtrl = new[] { new { status = 0, message = "" } };

                jobjCtrl = JsonConvert.DeserializeAnonymousType(vRta, jobjCtrl);

                foreach (var dx in jobjCtrl)
                {
                    if (dx.status == 200)
                    {
                        vRta2 = System.Text.Encoding.UTF8.GetString(responseArray);
                        vRta2 = vRta2.Trim();
                        // As in the login call, the reply is cut at the first comma, loses
                        // {"data": and is bracketed, leaving [{"Flag_Permiso_Exitoso":"0"}].
                        vRta2 = vRta2.Split(new[] { ',' })[0];
                        vRta2 = vRta2.Remove(0, 8);
                        vRta2 = "[" + vRta2 + "]";
                        /* EJEMPLO SUCCESS
						[
							{
								"data": {
									"Flag_Permiso_Exitoso":"0"
								}
							}
						]
						*/

                        //ARMA OBJETO DESDE JSON
                        var jobjTags = new[] { new { Flag_Permiso_Exitoso = 0 } };

                        // A quoted flag such as "0" is converted into the int field.
                        jobjTags = JsonConvert.DeserializeAnonymousType(vRta2, jobjTags);

                        foreach (var d in jobjTags)
                        {
                            idPermisoExitosoExitoso = Convert.ToInt32(d.Flag_Permiso_Exitoso);
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: AccesoAPermisoSCAPOST. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }
            }
            catch (Exception ex)
            {
                // Non-200 statuses thrown above are also nested in this general message.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: AccesoAPermisoSCAPOST. Excepción General. Detalle: " + ex.Message);
            }

            #endregion

            // Stays 0 when no flag item is parsed.
            return idPermisoExitosoExitoso;
        }
    }
}
