/*
 * Reads a business unit's report header text by sending a SELECT to the HTTP endpoint's sql_query
 * action. Encabezado_Rpt builds the query with the unit id as a quoted literal and checks the
 * reply status. It then trims the data array out of the same reply and returns its last
 * encabezado_Rpt value. Failures are rethrown as one Exception carrying the inner message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using CapaEntidades_PELLEREN;
using System.Collections.Specialized;

namespace CapaDatos_PELLEREN
{
    public class Empresas_Unid_Negocios
    {
        public string Encabezado_Rpt(string pId_Unid_Negocio, ConfiguracionesApp pObjConfigApp)
        {
            string ret = "";
            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            #region PARAMETROS POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];
            string vRta = "";
            string vRta2 = "";

            parameters["token"] = tokenAPI;
            parameters["sql_query"] = "1";
            parameters["db"] = baseDatos;
            // Doubling each single quote keeps the id inside one T-SQL string literal, so O'X
            // becomes 'O''X'; a null id is sent as ''.
            string _query = "SELECT LTRIM(RTRIM(CONVERT(VARCHAR(1000), Encabezado_Rpt))) AS encabezado_Rpt " +
                            "FROM Empresas_Unid_Negocios " +
                            "WHERE Id_Unid_Negocio = '" + (pId_Unid_Negocio ?? "").Replace("'", "''") + "'";
            // SerializeObject escapes the query text so it can sit inside the JSON data field.
            parameters["data"] = JsonConvert.SerializeObject(new { query = _query });

            #endregion

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);


                vRta = vRta.Trim();
                // The bracketed copy is used only for the status check; the data is read from the
                // raw bytes again below.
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
                        // No brackets are added here, so the data value must already be an array.
                        // {"data":[{"encabezado_Rpt":"h"}],"status":200,"message":""} loses its
                        // eight-character prefix and status tail, leaving
                        // [{"encabezado_Rpt":"h"}].
                        vRta2 = vRta2.Remove(0, 8);
                        vRta2 = vRta2.Replace(",\"status\":200,\"message\":\"\"}", "");

                        //ARMA OBJETO DESDE JSON
                        var jobjTags = new[] { new {encabezado_Rpt = "" } };

                        jobjTags = JsonConvert.DeserializeAnonymousType(vRta2, jobjTags);

                        foreach (var d in jobjTags)
                        {
                            // With several rows, the last one wins.
                            ret = d.encabezado_Rpt;
                         }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Encabezado_Rpt. Metodo: Encabezado_Rpt. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Encabezado_Rpt. Metodo: Encabezado_Rpt. Excepción General. Detalle: " + ex.Message);
            }

            // Stays empty when the query returns no row.
            return ret;
        }
    }
}
