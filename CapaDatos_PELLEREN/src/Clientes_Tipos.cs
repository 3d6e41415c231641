/*
 * Retrieves the client categories a user may pick, by posting a getClientesTiposElegir request to
 * the HTTP endpoint from the app settings. The method checks the reply status first, then cuts the
 * data array out of the same reply text and maps each row into a Clientes_Tipos entity. Any
 * failure, including a non-200 status, is rethrown as one Exception carrying the inner message.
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
    public class Clientes_Tipos
    {
        /// <summary>
        /// The returned list is created up front, so callers get an empty list rather than null
        /// when the reply has no rows.
        /// </summary>
        public List<CapaEntidades_PELLEREN.Clientes_Tipos> ObtenerListaCategoriasSeleccionablesPOST(int pId_Usuario, ConfiguracionesApp pObjConfigApp)
        {
            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            List<CapaEntidades_PELLEREN.Clientes_Tipos> categorias = new List<CapaEntidades_PELLEREN.Clientes_Tipos>();

            #region TRAE LISTA DE CATEGORIAS - POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];

            string vRta = "";
            string vRta2 = "";

            parameters["token"] = tokenAPI;
            parameters["getClientesTiposElegir"] = "1";
            parameters["db"] = baseDatos;
            // The user id is an int, so concatenation gives valid JSON, such as
            // {"pId_Usuario":"3"}.
            parameters["data"] = "{\"pId_Usuario\":\"" + pId_Usuario.ToString() + "\"}";

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();
                // Bracketing makes the single reply object a one-element array matching the status
                // template.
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
                        // Drops the {"data": prefix, keeps the text up to the first ']' and closes
                        // it again. For example,
                        // {"data":[{"Id_Tipo_Cli":"2","Descripcion":"VISITANTES"}],"status":200,...}
                        // becomes [{"Id_Tipo_Cli":"2","Descripcion":"VISITANTES"}]. An empty data
                        // array becomes [] and adds no items.
                        vRta2 = vRta2.Remove(0, 8);
                        vRta2 = vRta2.Split(new[] { ']' })[0];
                        vRta2 += "]";

                        /* EJEMPLO SUCCESS
						[
							{
								"data":{
									"Id_Tipo_Cli":"2",
									"Descripcion":"VISITANTES"
								}
							}
						}
						]
						*/

                        //ARMA OBJETO DESDE JSON
                        var jobjTags = new[] { new { Id_Tipo_Cli = 0, Descripcion = "" } };

                        // Json.NET converts a quoted number such as "2" into the int field of the
                        // template.
                        jobjTags = JsonConvert.DeserializeAnonymousType(vRta2, jobjTags);

                        foreach (var d in jobjTags)
                        {
                            CapaEntidades_PELLEREN.Clientes_Tipos c = new CapaEntidades_PELLEREN.Clientes_Tipos();

                            c.Id_Tipo_Cli = Convert.ToInt32(d.Id_Tipo_Cli);
                            c.Descripcion = d.Descripcion;

                            // Rows are added in the order the reply lists them.
                            categorias.Add(c);
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes_Tipos. Metodo: ObtenerListaCategoriasSeleccionablesPOST. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }
            }
            catch (Exception ex)
            {
                // Catches transport, parsing and non-200 errors alike and rewraps them under one
                // general label.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes_Tipos. Metodo: ObtenerListaCategoriasSeleccionablesPOST. Excepción General. Detalle: " + ex.Message);
            }

            #endregion

            return categorias;
        }
    }
}
