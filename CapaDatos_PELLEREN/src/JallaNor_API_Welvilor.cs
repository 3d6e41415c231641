/*
 * Asks the remote endpoint whether a member is enabled and turns the answer into a boolean. It
 * posts token, db, the flag API_Welvilor_Validar_Socio and the client id, reads the reply's status
 * and message, and on status 200 reads SocioHabilitado from the data object. Other statuses and
 * all errors are rethrown as a System.Exception.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace CapaDatos_PELLEREN
{
    public class JallaNor_API_Welvilor
    {
        //////////////////////////////////////
        //          VALIDAR SOCIO           //
        //////////////////////////////////////
        public bool API_Welvilor_Validar_SocioPOST(Int32 pId_Cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            String servidor_POST = pObjConfigApp.ServidorPOST;
            String baseDatos = pObjConfigApp.BaseDatos;
            String TockenAPI = pObjConfigApp.TokenAPI;

            Boolean pSocioHabilitado = false;
            var webClient = new WebClient();
            var parameters = new NameValueCollection();
            byte[] resultado = new byte[5000];
            String de_resultado = "";
            String de_data_resultado = "";


            parameters["token"] = TockenAPI;
            parameters["API_Welvilor_Validar_Socio"] = "1";
            parameters["db"] = baseDatos;
            // The id is sent as a quoted JSON string.
            parameters["data"] = "{\"pId_Cliente\":\"" + pId_Cliente.ToString() + "\"}";

            try
            {
                resultado = webClient.UploadValues(servidor_POST, "POST", parameters);
                de_resultado = Encoding.UTF8.GetString(resultado);
                de_resultado = de_resultado.Trim();
                de_resultado = "[" + de_resultado + "]";

                var Rta_POST = new[] { new { status = 0, message = "" } };

                var vResult = JsonConvert.DeserializeAnonymousType(de_resultado, Rta_POST);

                foreach (var a_Rta_POST in vResult)
                {
                    if (a_Rta_POST.status == 200)
                    {
                        de_data_resultado = Encoding.UTF8.GetString(resultado);
                        de_data_resultado = de_data_resultado.Trim();
                        // Cutting at the first comma and then removing the 8 characters of
                        // {"data": turns {"data":{"SocioHabilitado":1},"status":200} into
                        // {"SocioHabilitado":1}, which is then wrapped as a one-element array.
                        de_data_resultado = de_data_resultado.Split(',')[0];
                        de_data_resultado = de_data_resultado.Remove(0, 8);
                        de_data_resultado = "[" + de_data_resultado + "]";

                        var definition = new { SocioHabilitado = 0 };

                        var vResult_POST = JsonConvert.DeserializeAnonymousType(de_data_resultado, new[] { definition });

                        foreach (var a_vResult_POST in vResult_POST)
                        {
                            if (a_vResult_POST.SocioHabilitado == 1)
                            {
                                pSocioHabilitado = true;
                            }
                            else
                            {
                                pSocioHabilitado = false;
                            }
                        }
                    }
                    else
                    {
                        // Thrown inside the try, so the general catch wraps this message again.
                        throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor_API_Welvilor. Metodo: API_Welvilor_Validar_SocioPOST. Excepción Rta POST. Detalle: Status: " + a_Rta_POST.status + " - Mensaje: " + a_Rta_POST.message);
                    }
                }

            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor_API_Welvilor. Metodo: API_Welvilor_Validar_SocioPOST. Excepción General. Detalle: " + Ex.Message);
            }
            return pSocioHabilitado;
        }
    }
}
