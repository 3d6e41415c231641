/*
 * Converts hexadecimal text to bytes and passes fingerprint templates to the Suprema UFMatcher for
 * rotation.
 */
using System;
using Suprema;

namespace CapaDatos_PELLEREN
{
    public class LectorHuellas
    {
        public byte[] ConvertirHexStringAByteArray(string pStringHexa)
        {
            // Odd lengths are rejected because every byte needs two hex digits; a null input fails
            // on Length before this check.
            if (pStringHexa.Length % 2 == 1)
            {
                throw new Exception("La cantidad de caracteres no puede ser impar");
            }

            pStringHexa = pStringHexa.ToUpper();
            byte[] ret = new byte[pStringHexa.Length >> 1];

            for (int i = 0; i < pStringHexa.Length >> 1; ++i)
            {
                // The high nibble comes from the even index and the low nibble from the next one,
                // so "1F" gives (1<<4)+15 = 31.
                ret[i] = (byte)((obtenerDecimal(pStringHexa[i << 1]) << 4)
                                + (obtenerDecimal(pStringHexa[(i << 1) + 1])));
            }

            return ret;
        }

        private static int obtenerDecimal(char pCaracterHexa)
        {
            int val = pCaracterHexa;
            // Codes below 58 are digits, so '0' (48) gives 0. Others subtract 55, so 'A' (65)
            // gives 10, which is why the input was uppercased first.
            return val - (val < 58 ? 48 : 55);
        }

        #region Rotacion de Templates
        public byte[] RotarTemplate(byte[] pTemplate, int pTamTemplate)
        {
            UFMatcher lector = new UFMatcher();

            // D1 --> Rotacion
            lector.RotateTemplate(pTemplate, pTamTemplate);


            // Returns the same array object that was passed in.
            return pTemplate;
        }

        #endregion

    }
}
