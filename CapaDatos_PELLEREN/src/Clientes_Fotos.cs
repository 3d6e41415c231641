/*
 * Fetches one client's photo from the HTTP endpoint named in the app settings and returns it as
 * base64 text. ObtenerFotoClientePOST posts a form with the API token, the database name, a
 * client_photo flag and a JSON client id. It reads the reply bytes twice: first only for the
 * status, then, when the status is 200, for the foto field. Any failure, including a non-200
 * status, reaches the caller as one Exception whose message carries the inner detail. The static
 * handler has the shape of an UploadDataCompleted callback and decodes its result bytes the same
 * way.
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
    public class Clientes_Fotos
    {
        public string ObtenerFotoClientePOST(int pId_cliente, ConfiguracionesApp pObjConfigApp)
        {
            string servidorPOST = pObjConfigApp.ServidorPOST;
            // The Uri is built before the try block, so a malformed ServidorPOST escapes as
            // UriFormatException instead of the wrapped message used below.
            Uri _uri = new Uri(servidorPOST);
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            string strFoto = "";

            #region FOTO POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[50000];

            string vRta = "";
            string vRta2 = "";

            parameters["token"] = tokenAPI;
            parameters["client_photo"] = "1";
            parameters["db"] = baseDatos;
            // The id is an int, so plain concatenation gives valid JSON; for example, 42 gives
            // {"id_cliente":"42"}.
            parameters["data"] = "{\"id_cliente\":\"" + pId_cliente.ToString() + "\"}";

            try
            {
                responseArray = webClient.UploadValues(_uri, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();
                // Brackets turn the single reply object into a one-element array so it matches the
                // array template below, and the loop that follows runs once.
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
                        // The first eight characters are the leading {"data": of the reply. After
                        // bracketing, the trailing status text is cut, so
                        // {"data":{"foto":"x"},"status":200,"message":""} becomes [{"foto":"x"}].
                        vRta2 = vRta2.Remove(0, 8);
                        vRta2 = "[" + vRta2 + "]";
                        vRta2 = vRta2.Replace(",\"status\":200,\"message\":\"\"}", "");
                        /* EJEMPLO SUCCESS
						[
							{
								"foto":"",
							}
						]
						*/

                        //ARMA OBJETO DESDE JSON
                        var jobjFoto = new[] { new { foto = "" } };

                        jobjFoto = JsonConvert.DeserializeAnonymousType(vRta2, jobjFoto);

                        foreach (var d in jobjFoto)
                        {
                            strFoto = d.foto.ToString();
                            // Strips the data-URI prefix so that only the base64 payload is
                            // returned.
                            strFoto = strFoto.Replace("data:;base64,", "");
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes_Fotos. Metodo: ObtenerFotoClientePOST. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }


            }
            catch (Exception ex)
            {
                // The non-200 exception thrown above is caught here too, so its text ends up
                // nested after "Excepción General. Detalle:".
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes_Fotos. Metodo: ObtenerFotoClientePOST. Excepción General. Detalle: " + ex.Message);
            }

            #endregion FOTO POST

            // Stays an empty string when the reply holds no foto item.
            return strFoto;
        }

        /// <summary>
        /// Decodes the completed upload's result bytes as UTF-8, then trims and brackets them the
        /// same way the synchronous reader does.
        /// </summary>
        private static void CreateStation_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
        {
            byte[] responseArray = new byte[50000];

            string vRta = "";

            responseArray = e.Result;
            vRta = System.Text.Encoding.UTF8.GetString(responseArray);
            vRta = vRta.Trim();
            vRta = "[" + vRta + "]";
        }

    }
}
