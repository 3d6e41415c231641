/*
 * Fetches one parameter's value from an HTTP POST service. XParamPOST sends the token, the
 * database name, a fixed flag and a small JSON body carrying the parameter id to the configured
 * server. It then reads the same response twice: first for status and message, then for the value.
 * A non-200 status or any failure along the way is rethrown as a plain Exception whose text wraps
 * the inner message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using CapaEntidades_PELLEREN;

namespace CapaDatos_PELLEREN
{
    public class xParametros
    {
        public string XParamPOST(string pId_Parametro, ConfiguracionesApp pObjConfigApp)
        {
            string pServidorPOST = pObjConfigApp.ServidorPOST;
            string pBaseDatos = pObjConfigApp.BaseDatos;
            string pTokenApi = pObjConfigApp.TokenAPI;
            string pRetValor = "";

            WebClient xParam = new WebClient();
            NameValueCollection nvc = new NameValueCollection();
            // The initial buffer is discarded, since UploadValues returns a new array.
            byte[] rta = new byte[5000];
            string jason;
            string jason2;

            nvc["token"] = pTokenApi;
            nvc["CF_xParam"] = "1";
            nvc["db"] = pBaseDatos;
            nvc["data"] = "{" + "\"pId_Parametro\":\"" + pId_Parametro + "\"" + "}";

            try
            {
                rta = xParam.UploadValues(pServidorPOST, "POST", nvc);
                jason = Encoding.UTF8.GetString(rta);
                // The brackets turn the single response object into a one-element JSON array, so
                // it fits the anonymous array type below.
                jason = "[" + jason + "]";

                var statusDefinition = new { status = 0, message = "" };
                var statusType = new[] { statusDefinition };
                var result = JsonConvert.DeserializeAnonymousType(jason, statusType);
                foreach (var item in result)
                {
                    int valorStatus = item.status;
                    if (valorStatus == 200)
                    {
                        jason2 = Encoding.UTF8.GetString(rta);
                        // The piece before the first comma, minus 8 characters from index 2, must
                        // form an object with Valor_Parametro; for example
                        // {"data":{"Valor_Parametro":"X"} becomes {"Valor_Parametro":"X"}.
                        jason2 = jason2.Split(',')[0];
                        jason2 = jason2.Remove(2, 8);
                        jason2 = "[" + jason2 + "]";

                        var definition = new { Valor_Parametro = "" };
                        var typeObj = new[] { definition };
                        var resultJasson2 = JsonConvert.DeserializeAnonymousType(jason2, typeObj);
                        foreach (var jasonData2 in resultJasson2)
                        {
                            pRetValor = jasonData2.Valor_Parametro.ToString();
                        }

                    }
                    else
                    {
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: XParamPOST. Excepción Rta POST. Detalle: Status: " + valorStatus + " - Mensaje: " + item.message);
                    }

                }

            }
            catch (Exception ex)
            {
                // The non-200 exception above is caught here too, so its message ends up wrapped
                // under this general prefix.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: XParamPOST. Excepción General. Detalle: " + ex.Message);
            }

            return pRetValor;
        }//--- 
    }//--- 
}
