/*
 * Asks the HTTP endpoint to generate an access QR token for a client and returns the url it
 * reports. Generar_Token_Acceso posts the API token, the database, a client_acs_qr_generate flag
 * and the client id. It checks the reply's status first, then reshapes the same reply bytes to
 * read the url field. A non-200 status, a transport error or a parsing error is rethrown as a
 * single Exception that carries the inner message.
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
    public class Clientes_Links
    {
        public string Generar_Token_Acceso(int pId_Cliente, ConfiguracionesApp pObjConfigApp)
        {
            string _url_vigente = "";
            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            #region GENERA TOKEN DE ACCESO - POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];

            string vRta = "";
            string vRta2 = "";

            parameters["token"] = tokenAPI;
            parameters["client_acs_qr_generate"] = "1";
            parameters["db"] = baseDatos;
            // The client id is an int, so concatenation gives valid JSON, such as
            // {"id_cliente":"7"} for 7.
            parameters["data"] = "{\"id_cliente\":\"" + pId_Cliente.ToString() + "\"}";

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();
                // Wrapping the reply in brackets lets the one-object reply fit the status array
                // template, so the status loop runs once.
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
                        // For example, {"data":{"url":"u"},"status":200,"message":""} loses its
                        // eight-character {"data": prefix, is bracketed, and has the status tail
                        // removed, leaving [{"url":"u"}].
                        vRta2 = vRta2.Remove(0, 8);
                        vRta2 = "[" + vRta2 + "]";
                        vRta2 = vRta2.Replace(",\"status\":200,\"message\":\"\"}", "");
                        /* EJEMPLO SUCCESS
						[
							{
								"url":""
							}
						]
						*/

                        //ARMA OBJETO DESDE JSON
                        var jobjTag = new[] { new { CTRL = "", url = "", status = 0, message = "", data = "" } };

                        // Template fields missing from the reply, such as CTRL, status or data,
                        // keep their defaults; only url is read afterwards.
                        jobjTag = JsonConvert.DeserializeAnonymousType(vRta2, jobjTag);

                        foreach (var d in jobjTag)
                        {
                            _url_vigente = d.url;
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes_Tipos. Metodo: Generar_Token_Acceso. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }
            }
            catch (Exception ex)
            {
                // The non-200 exception thrown inside the try lands here as well and is nested in
                // this general message.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes_Tipos. Metodo: Generar_Token_Acceso. Excepción General. Detalle: " + ex.Message);
            }

            #endregion

            // Empty when the reply yields no item; a null url in the reply is returned as null.
            return _url_vigente;
        }
    }
}
