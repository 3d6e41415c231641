/*
 * Converts serial-port bytes to text in three stages meant to be chained: bytes to space-separated
 * three-digit decimals, decimals to space-separated hex pairs, and hex pairs to characters. The
 * methods hold no state, and each later stage depends on the fixed group width the earlier one
 * produces.
 */
using System;
using System.Linq;
using System.Text;

namespace CapaLogica_PELLEREN
{
    public class Puerto_Serial
    {
        public String ConvertirArrayByteACadenaDecimal(byte[] pArrayBytes){
            String valorDecimal = "";
            Int32 lCantidadBytesRecibidos = 0;

            lCantidadBytesRecibidos = pArrayBytes.Length;
            for (int i = 0; i < lCantidadBytesRecibidos; i++)
            {
                if (valorDecimal.Length == 0){
                    // Format "00#" pads to three digits, so 7 becomes "007" and 65 becomes "065";
                    // an empty array yields an empty string.
                    valorDecimal = pArrayBytes[i].ToString("00#");
                }else{
                    valorDecimal = valorDecimal + " " + pArrayBytes[i].ToString("00#");
                }
            }
            return valorDecimal;
        }

        public String ConvertirCadenaDecimalACadenaHexa(String pCadenaDecimal){
            String valorHexad = "";


            //Se elimina los espacios entre caracteres
            pCadenaDecimal = pCadenaDecimal.Replace(" ", "");

            Int32 lLargoCadenaDecimal = pCadenaDecimal.Length;

            for (int i = 0; i < lLargoCadenaDecimal; i = i + 3)
            {
                // Reads fixed three-character groups, so "065 255" gives 65 and 255 and then "41
                // FF"; a length not divisible by three makes Substring throw, and values above 255
                // give more than two hex digits.
                Int32 lIntNumero = Int32.Parse(pCadenaDecimal.Substring(i, 3));

                    if (valorHexad.Length == 0)
                    {
                        valorHexad = lIntNumero.ToString("X2");
                    }
                    else
                    {
                        valorHexad = valorHexad + " " + lIntNumero.ToString("X2");
                    }
            }

            return valorHexad;

        }

        public String ConvertirCadenaHexaACadenaAscii(String pCadenaHexa)
        {
            // Se elimina toda la información en blanco
            pCadenaHexa = pCadenaHexa.Replace(" ", "");

            // Se definen variables
            String valorRetorno;
            // Se define constructor de cadena  
            StringBuilder auxStringBuilder = new StringBuilder();

            for (int i = 0; i < pCadenaHexa.Length; i = i + 2)
            {
                // Takes two hex digits per character, so "41 42" yields "AB"; an odd digit count
                // makes Substring throw.
                String lStrAux = pCadenaHexa.Substring(i, 2);
                
                auxStringBuilder.Append(Convert.ToChar(Convert.ToUInt32(lStrAux, 16)));

            }

            valorRetorno = auxStringBuilder.ToString();
            
            return valorRetorno;
        }
    }
}
