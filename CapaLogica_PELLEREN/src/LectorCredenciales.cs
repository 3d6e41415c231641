/*
 * Converts numeric card identifiers into the text forms readers expect and back, and turns reader
 * date fields into a DateTime. The hex forms print the number in hex and reverse the order of its
 * digit pairs. The decimal forms pad with zeros on the left to ten digits.
 * ConvertirFormatoCredencialHEXaDEC undoes the eight-digit hex form. The methods share no state,
 * so they can be called in any order, and one more method checks whether a host answers a ping.
 */
using CapaEntidades_PELLEREN;
using static CapaEntidades_PELLEREN.Estructuras;
using System;
using System.Globalization;
using System.Net.NetworkInformation;

namespace CapaLogica_PELLEREN
{
    public class LectorCredenciales 
    {
        /// <summary>
        /// Transforma un numero Decimal en Hexadecimal
        /// </summary>
        /// <param name="pIdCredencial"></param>
        /// <returns></returns>
        public String ConvertirFormatoCredencialDECaHEX(UInt32 pIdCredencial)
        {
            try
            {
                String credencial_tag1 = "";
                // "X4" yields 4 to 8 hex digits. 5, 6 or 7 digits are padded to 8. The loop then
                // emits digit pairs from the end, reversing byte order. Example: 305419896 =
                // 0x12345678 becomes "78563412", and 4660 = 0x1234 becomes "3412".
                String credencial_tag2 = pIdCredencial.ToString("X4");
                
                // The length-5 step gives six digits, which the length-6 check then pads to eight.
                // If the length-6 check came first, such values would stay at six digits.
                if (credencial_tag2.Length == 7) { credencial_tag2 = "0" + credencial_tag2; }
                if (credencial_tag2.Length == 5) { credencial_tag2 = "0" + credencial_tag2; }
                if (credencial_tag2.Length == 6) { credencial_tag2 = "00" + credencial_tag2; }

                // After padding the length is always 4 or 8, so it is even. Because of that, i-1
                // never falls below zero, and the loop ends once i reaches -1.
                for (Int16 i = (Int16)(credencial_tag2.Length - 1); i >= 0; i -= 2)
                {
                    credencial_tag1 += credencial_tag2[i - 1].ToString() + credencial_tag2[i].ToString();
                }

                return credencial_tag1;
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoCredencialDECaHEX. Excepción General. Detalle: " + x.Message);
            }
        }

        public String ConvertirFormatoCredencialDECaDECW26_10Caract(UInt32 pIdCredencial)
        {
            // A UInt32 has at most ten decimal digits, so no case ever needs to cut digits off.
            String credencial_tag2 = "0000000000";
            try
            {
                String credencial_tag1 = pIdCredencial.ToString();
                // No case covers one or two digits, so values 0 to 99 return the initial ten
                // zeros; 123 gives "0000000123".
                switch (credencial_tag1.Length)
                {
                    case 3:
                        credencial_tag2 = "0000000" + credencial_tag1; break;
                    case 4:
                        credencial_tag2 = "000000" + credencial_tag1; break;
                    case 5:
                        credencial_tag2 = "00000" + credencial_tag1; break;
                    case 6:
                        credencial_tag2 = "0000" + credencial_tag1; break;
                    case 7:
                        credencial_tag2 = "000" + credencial_tag1; break;
                    case 8:
                        credencial_tag2 = "00" + credencial_tag1; break;
                    case 9:
                        credencial_tag2 = "0" + credencial_tag1; break;
                    case 10:
                        credencial_tag2 = credencial_tag1; break;
                }
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoCredencialDECaDECW26_10Caract. Excepción General. Detalle: " + x.Message);
            }
            return credencial_tag2;
        }

        public String ConvertirFormatoCredencialDECaDECW37_10Caract(UInt32 pIdCredencial)
        {
            String credencial_tag2 = "0000000000";
            try
            {
                String credencial_tag1 = pIdCredencial.ToString();
                // Every length from 1 to 10 is handled, so the result always has ten digits; 42
                // gives "0000000042".
                switch (credencial_tag1.Length)
                {
                    case 1:
                        credencial_tag2 = "000000000" + credencial_tag1; break;
                    case 2:
                        credencial_tag2 = "00000000" + credencial_tag1; break;
                    case 3:
                        credencial_tag2 = "0000000" + credencial_tag1; break;
                    case 4:
                        credencial_tag2 = "000000" + credencial_tag1; break;
                    case 5:
                        credencial_tag2 = "00000" + credencial_tag1; break;
                    case 6:
                        credencial_tag2 = "0000" + credencial_tag1; break;
                    case 7:
                        credencial_tag2 = "000" + credencial_tag1; break;
                    case 8:
                        credencial_tag2 = "00" + credencial_tag1; break;
                    case 9:
                        credencial_tag2 = "0" + credencial_tag1; break;
                    case 10:
                        credencial_tag2 = credencial_tag1; break;
                }
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoCredencialDECaDECW37_10Caract. Excepción General. Detalle: " + x.Message);
            }
            return credencial_tag2;
        }

        /// <summary>
        /// Invierte los digitos HEX de una Credencial
        /// </summary>
        /// <param name="pIdCredencial"></param>
        /// <returns></returns>
        public String ConvertirFormatoH08(UInt32 pIdCredencial)
        {
            // Same steps and result as ConvertirFormatoCredencialDECaHEX: 4660 gives "3412", and
            // values from 0x1000 upward give eight digits with their pairs reversed.
            try
            {
                String credencial_tag1 = "";
                String credencial_tag2 = pIdCredencial.ToString("X4");

                if (credencial_tag2.Length == 7) { credencial_tag2 = "0" + credencial_tag2; }
                if (credencial_tag2.Length == 5) { credencial_tag2 = "0" + credencial_tag2; }
                if (credencial_tag2.Length == 6) { credencial_tag2 = "00" + credencial_tag2; }

                for (Int16 i = (Int16)(credencial_tag2.Length - 1); i >= 0; i -= 2)
                {
                    credencial_tag1 += credencial_tag2[i - 1].ToString() + credencial_tag2[i].ToString();
                }

                return credencial_tag1;
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoH08. Excepción General. Detalle: " + x.Message);
            }
        }

        public String ConvertirFormatoH14(UInt32 pIdCredencial)
        {
            // Same code as the method above, so both forms give the same text for the same number.
            try
            {
                String credencial_tag1 = "";
                String credencial_tag2 = pIdCredencial.ToString("X4");

                if (credencial_tag2.Length == 7) { credencial_tag2 = "0" + credencial_tag2; }
                if (credencial_tag2.Length == 5) { credencial_tag2 = "0" + credencial_tag2; }
                if (credencial_tag2.Length == 6) { credencial_tag2 = "00" + credencial_tag2; }

                for (Int16 i = (Int16)(credencial_tag2.Length - 1); i >= 0; i -= 2)
                {
                    credencial_tag1 += credencial_tag2[i - 1].ToString() + credencial_tag2[i].ToString();
                }

                return credencial_tag1;
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoH14. Excepción General. Detalle: " + x.Message);
            }
        }

        /// <summary>
        /// Completa con 0 hasta obtener 10 caracteres
        /// </summary>
        /// <param name="pIdCredencial"></param>
        /// <returns></returns>
        public String ConvertirFormatoD10(UInt32 pIdCredencial)
        {
            String credencial_tag2 = "0000000000";
            try
            {
                String credencial_tag1 = pIdCredencial.ToString();
                // Same padding as ConvertirFormatoCredencialDECaDECW37_10Caract; 7 gives
                // "0000000007".
                switch (credencial_tag1.Length)
                {
                    case 1:
                        credencial_tag2 = "000000000" + credencial_tag1; break;
                    case 2:
                        credencial_tag2 = "00000000" + credencial_tag1; break;
                    case 3:
                        credencial_tag2 = "0000000" + credencial_tag1; break;
                    case 4:
                        credencial_tag2 = "000000" + credencial_tag1; break;
                    case 5:
                        credencial_tag2 = "00000" + credencial_tag1; break;
                    case 6:
                        credencial_tag2 = "0000" + credencial_tag1; break;
                    case 7:
                        credencial_tag2 = "000" + credencial_tag1; break;
                    case 8:
                        credencial_tag2 = "00" + credencial_tag1; break;
                    case 9:
                        credencial_tag2 = "0" + credencial_tag1; break;
                    case 10:
                        credencial_tag2 = credencial_tag1; break;
                }
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoD10. Excepción General. Detalle: " + x.Message);
            }
            return credencial_tag2;
        }

        /// <summary>
        /// Transforma un numero Hexadecimal en Decimal
        /// </summary>
        /// <param name="credencial_Nro"></param>
        /// <returns></returns>
        public UInt32 ConvertirFormatoCredencialHEXaDEC(String credencial_Nro)
        {
            UInt32 retorno;
            try
            {
                retorno = 0;
                // Reorders the first eight characters as pairs 6-7, 4-5, 2-3 and 0-1, which undoes
                // the pair reversal of ConvertirFormatoCredencialDECaHEX. Example: "78563412"
                // becomes "12345678", which parses to 305419896. Characters after the eighth are
                // ignored. A shorter string, such as the four-digit form "3412", throws and is
                // wrapped below.
                String codigo_credencial = "" + credencial_Nro[6] + credencial_Nro[7] + credencial_Nro[4] + credencial_Nro[5] + credencial_Nro[2] + credencial_Nro[3] + credencial_Nro[0] + credencial_Nro[1];
                // Eight hex digits are at most 0xFFFFFFFF, which parses as a positive Int64 and
                // fits in a UInt32. A character that is not a hex digit throws FormatException.
                retorno = Convert.ToUInt32(Int64.Parse(codigo_credencial, NumberStyles.HexNumber));
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: LectorCredenciales. Metodo: ConvertirFormatoCredencialHEXaDEC. Excepción General. Detalle: " + x.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Convierte el formato: yy mm dd hh mm ss de la credencial a tipo Date
        /// </summary>
        /// <param name="pFecha"></param>
        /// <returns></returns>
        public DateTime FechaToDateTime(Fecha pFecha)
        {
            // A zero year means no date and returns DateTime.MinValue without looking at the other
            // fields.
            if (pFecha.year != 0)
            {
                // Two-digit year pivot: a year greater than the last two digits of the current
                // year goes into the 1900s, and any other year goes into the 2000s. Example: when
                // the current year ends in 30, year 31 gives 1931 and year 5, padded to "05",
                // gives 2005. A month, day or time out of range makes the DateTime constructor
                // throw, and nothing here catches it.
                if (int.Parse(pFecha.year.ToString()) > int.Parse(DateTime.Now.Year.ToString().Substring(2, 2)))
                    return new DateTime(int.Parse("19" + pFecha.year.ToString("00")), pFecha.month, pFecha.day, pFecha.hour, pFecha.minute, pFecha.seconds);
                else
                    return new DateTime(int.Parse("20" + pFecha.year.ToString("00")), pFecha.month, pFecha.day, pFecha.hour, pFecha.minute, pFecha.seconds);
            }
            else
                return DateTime.MinValue;
        }
        /// <summary>
        /// Sends one ICMP echo with a 100 ms timeout. Any status other than Success returns false,
        /// while exceptions thrown by Ping.Send, for example for a host name that cannot be
        /// resolved, reach the caller.
        /// </summary>
        public bool PlacaIntelektronPingActivo(String pIP)
        {
            Ping pingSender = new Ping();
            int timeout = 100;

            PingReply reply = pingSender.Send(pIP, timeout);
            if (reply.Status == IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
