/*
 * Converts between text, hexadecimal strings, three-digit decimal strings and byte arrays. Spaces
 * are stripped from input before parsing. Hex output comes from BitConverter, and decimal output
 * pads each byte to three digits, so decimal strings are read back in fixed three-character
 * groups. ConvertirCadenaAsciiAArrayBytes chains the text-to-hex and hex-to-bytes conversions into
 * a 16-byte buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CapaLogica_PELLEREN
{
    public class Hexadecimal
    {
        public string ConvertirCadenaAsciiACadenaHexa(string pCadenaAscii, bool flagConEspacios)
        {
            string cadenaResultado = "";
            // Spaces are dropped before encoding, so "A B" and "AB" both give "4142".
            pCadenaAscii = pCadenaAscii.Replace(" ", "");

            byte[] ba = Encoding.Default.GetBytes(pCadenaAscii);

            // BitConverter joins the bytes with dashes, e.g. "41-42", and these dashes are then
            // turned into spaces or removed.
            cadenaResultado = BitConverter.ToString(ba);
            if (flagConEspacios)
            {
                cadenaResultado = cadenaResultado.Replace("-", " ");
            }
            else
            {
                cadenaResultado = cadenaResultado.Replace("-", "");

            }

            return cadenaResultado;
        }

        public string ConvertirCadenaHexaACadenaAscii(string pCadenaHexa)
        {
            string cadenaResultado;
            pCadenaHexa = pCadenaHexa.Replace(" ", "");

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < pCadenaHexa.Length; i += 2)
            {
                String hexa = pCadenaHexa.Substring(i, 2);
                // Each two-digit pair becomes the char with that code point, e.g. "41" gives 'A';
                // an odd-length input makes the last Substring throw.
                sb.Append(Convert.ToChar(Convert.ToUInt32(hexa, 16)));
            }
            cadenaResultado = sb.ToString();
            return cadenaResultado;
        }

        public Byte[] ConvertirCadenaHexaAArrayByte(string pCadenaHexa)
        {
            pCadenaHexa = pCadenaHexa.Replace(" ", "");

            int NumberChars = pCadenaHexa.Length;
            byte[] bytes = new byte[NumberChars / 2];
            // Pairs are parsed as base-16 bytes, e.g. "0AFF" gives {10, 255}; an odd length throws
            // on the final Substring.
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(pCadenaHexa.Substring(i, 2), 16);
            return bytes;
        }

        public string ConvertirArrayByteACadenaDecimal(Byte[] pArrayBytes)
        {
            string resultado = "";

            int NumberChars = 0;

            NumberChars = pArrayBytes.Length;

            for (int i = 0; i < NumberChars; i++)
            {
                if (resultado.Length == 0)
                {
                    // The format "00#" pads to at least three digits, e.g. 7 gives "007" and 200
                    // gives "200".
                    resultado = pArrayBytes[i].ToString("00#");
                }
                else
                {
                    resultado = resultado + " " + pArrayBytes[i].ToString("00#");
                }
            }
            return resultado;
        }

        public byte[] ConvertirCadenaDecimalAArrayByte(string pCadenaDecimal)
        {
            pCadenaDecimal = pCadenaDecimal.Replace(" ", "");
            int NumberChars = pCadenaDecimal.Length;
            byte[] bytes = new byte[NumberChars / 3];
            // Reads three-digit groups, so "007 200" becomes {7, 200}; a group above 255 makes
            // Convert.ToByte throw OverflowException.
            for (int i = 0; i < NumberChars; i += 3)
                bytes[i / 3] = Convert.ToByte(Convert.ToInt32(pCadenaDecimal.Substring(i, 3)));
            return bytes;
        }

        public string ConvertirCadenaDecimalACadenaHexa(string pCadenaDecimal)
        {
            string resultado = "";

            pCadenaDecimal = pCadenaDecimal.Replace(" ", "");

            int NumberChars = 0;

            NumberChars = pCadenaDecimal.Length; 

            for (int i = 0; i < NumberChars; i += 3)
            {

                int dec = 0;
                dec = int.Parse(pCadenaDecimal.Substring(i, 3));

                if (resultado.Length == 0)
                {
                    // X2 writes at least two uppercase hex digits, e.g. 200 gives "C8".
                    resultado = dec.ToString("X2");
                }
                else
                {
                    resultado = resultado + " " + dec.ToString("X2");
                }
               
            }
            return resultado;
        }

        public byte[] ConvertirCadenaAsciiAArrayBytes(string pCadenaAscii)
        {
            // The result is always 16 bytes: shorter text is zero-padded, and more than 16 encoded
            // bytes make CopyTo throw.
            byte[] pArrayBytes = new byte[16];

            string cadenaHexa = ConvertirCadenaAsciiACadenaHexa(pCadenaAscii, false);

            byte[] arrayBytes = ConvertirCadenaHexaAArrayByte(cadenaHexa);

            arrayBytes.CopyTo(pArrayBytes,0);

            return pArrayBytes;
        }
    }
}
