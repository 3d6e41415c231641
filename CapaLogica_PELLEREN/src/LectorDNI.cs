/*
 * Extracts the document number from the text read off an identity card, whose fields are separated
 * by double quotes. DecodificarDNIVisita also extracts the name, surname, sex and birth date. The
 * field count picks one of two layouts, 15 or 17 fields or 8 or 9 fields, and each layout keeps
 * the fields at its own positions.
 */
using System;
using System.Globalization;
using CapaEntidades_PELLEREN;

namespace CapaLogica_PELLEREN
{
    public class LectorDNI
    {
        /// <summary>
        /// Splits on '"'. Only 8, 9, 15 or 17 fields are parsed; any other count returns an empty
        /// Visita. Backslashes are removed, and 'F'/'M' are stripped before the number is parsed.
        /// Birth dates are read day first, as the card prints them (es-AR).
        /// </summary>
        public Visita DecodificarDNIVisita(String pDatoLeido)
        {
            Visita objVisita = new Visita();
            String[] sArray;
            String docNro = "";

            // A null input throws here, and this method has no catch, so conversion errors also
            // reach the caller.
            sArray = pDatoLeido.Split('"');

            // DNIs sin chip
            if (sArray.Length == 8 || sArray.Length == 9 || sArray.Length == 15 || sArray.Length == 17)
            {
                if (sArray.Length == 15 || sArray.Length == 17)
                {
                    // Layout with 15 or 17 fields: number at 1, surname at 4, name at 5, birth
                    // date at 7 and sex at 8.
                    objVisita.Nombre = sArray[5].Replace("\\", "");
                    objVisita.Apellido = sArray[4].Replace("\\", "");

                    docNro = sArray[1].Replace("\\", "");
                    // Every F and M in the field is removed, wherever it appears, before
                    // Convert.ToInt64 runs.
                    docNro = docNro.Replace("F", "");
                    docNro = docNro.Replace("M", "");
                    objVisita.Doc_Nro = Convert.ToInt64(docNro);

                    objVisita.Sexo = sArray[8].Replace("\\", "");
                    objVisita.Fecha_Nac = Convert.ToDateTime(sArray[7].Replace("\\", ""), CultureInfo.GetCultureInfo("es-AR"));
                }
                else
                {
                    // Layout with 8 or 9 fields: surname at 1, name at 2, sex at 3, number at 4
                    // and birth date at 6.
                    objVisita.Nombre = sArray[2].Replace("\\", "");
                    objVisita.Apellido = sArray[1].Replace("\\", "");

                    docNro = sArray[4].Replace("\\", "");
                    docNro = docNro.Replace("F", "");
                    docNro = docNro.Replace("M", "");
                    objVisita.Doc_Nro = Convert.ToInt64(docNro);

                    objVisita.Sexo = sArray[3].Replace("\\", "");
                    objVisita.Fecha_Nac = Convert.ToDateTime(sArray[6].Replace("\\", ""), CultureInfo.GetCultureInfo("es-AR"));
                }
            }

            return objVisita;
        }

        public Int64 DecodificarDNI(String pDatoLeido)
        {
            Int64 retorno;
            String[] sArray;
            String docNro = "";

            try
            {
                sArray = pDatoLeido.Split('"');

                // DNIs sin chip
                if (sArray.Length == 8 || sArray.Length == 9 || sArray.Length == 15 || sArray.Length == 17)
                {
                    if (sArray.Length == 15 || sArray.Length == 17)
                    {
                        docNro = sArray[1].Replace("\\", "");
                        docNro = docNro.Replace("F", "");
                        docNro = docNro.Replace("M", "");
                    }
                    else
                    {
                        docNro = sArray[4].Replace("\\", "");
                        docNro = docNro.Replace("F", "");
                        docNro = docNro.Replace("M", "");                        
                    }
                }
                // For any other field count docNro is still empty, so Convert.ToInt64 throws
                // FormatException. The catch throws a new plain Exception with the same message.
                retorno = Convert.ToInt64(docNro);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }

            return retorno;
        }
    }
}
