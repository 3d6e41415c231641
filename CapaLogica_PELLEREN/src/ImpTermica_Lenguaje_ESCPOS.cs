/*
 * Builds ESC/POS byte sequences for a thermal printer and writes them to a TCP socket that is
 * already connected. Each print method builds its command as a string, encodes it to bytes and
 * passes it to EnviarComando_TCP, which can first send the entity's CmdEsc bytes. The text, date,
 * cut and alignment commands use ASCII encoding. The QR command uses ISO-8859-1 so that raw byte
 * values survive the trip through a string. Each method wraps any failure in a new Exception whose
 * message holds the method name and the inner message, so a failure inside EnviarComando_TCP
 * reaches the caller with two prefixes.
 */
using System;
using System.Net.Sockets;
using System.Text;
using CapaEntidades_PELLEREN;

namespace CapaLogica_PELLEREN
{
    public class ImpTermica_Lenguaje_ESCPOS
    {
        /// <summary>
        /// Entity that supplies the fixed command data; CmdEsc and CmdInicializar are read from it.
        /// </summary>
        private CapaEntidades_PELLEREN.ImpTermica_Lenguaje_ESCPOS ObjEntidadLengESCPOS = new CapaEntidades_PELLEREN.ImpTermica_Lenguaje_ESCPOS();
        private Encoding ObjCodificacionASCII = Encoding.ASCII;
        /// <summary>
        /// ISO-8859-1 maps each byte 0–255 to the character with the same code, so GetString
        /// followed by GetBytes gives back the original bytes; ASCII would not.
        /// </summary>
        private Encoding ObjCodificacionISO8859 = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// When requested, CmdEsc goes out in its own Send call before the command; the socket is
        /// neither opened nor closed here.
        /// </summary>
        public void EnviarComando_TCP(Socket pSocketComunicacion, byte[] pComando, bool pEjecutarCmdEsc)
        {
            try
            {
                if (pEjecutarCmdEsc)
                {
                    pSocketComunicacion.Send(ObjEntidadLengESCPOS.CmdEsc);
                }
                
                pSocketComunicacion.Send(pComando);
            }
            catch (Exception x)
            {
                // Only the inner message is kept, and the thrown type is always the base
                // Exception.
                throw new Exception("Capa: CapaLogica_ESCPOS. Clase: Lenguaje_ESCPOS. Metodo: EnviarComando_TCP. Excepción General. Detalle: " + x.Message);
            }
        }

        public void ImprimirLinea(Socket pSocketComunicacion, String pLineaTexto)
        {
            try
            {
                // A null line becomes just the newline, because string concatenation treats null
                // as empty.
                pLineaTexto += "\n";
                String cmd = "";

                // The bytes sent are a line feed, the text, its newline, a space and a NUL
                // character.
                cmd += (Convert.ToChar(10)) + pLineaTexto + " " + Convert.ToChar(0);

                char[] ar = cmd.ToCharArray();
                // Encoding.ASCII replaces characters outside 0–127, such as accented letters, with
                // '?'.
                byte[] ComandoBytes = ObjCodificacionASCII.GetBytes(ar);

                EnviarComando_TCP(pSocketComunicacion, ComandoBytes, false);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_ESCPOS. Clase: Lenguaje_ESCPOS. Metodo: ImprimirLinea. Excepción General. Detalle: " + x.Message);
            }
        }

        public void ImprimirFechaActual(Socket pSocketComunicacion)
        {
            try
            {
                // In a custom format string, "/" and ":" are replaced by the current culture's
                // date and time separators, so the printed separators can differ between machines.
                String lblFecha = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                String cmd = "";
                
                cmd += (Convert.ToChar(10)) + "Fecha: " + lblFecha + "\n" + Convert.ToChar(0);

                char[] ar = cmd.ToCharArray();
                byte[] ComandoBytes = ObjCodificacionASCII.GetBytes(ar);

                EnviarComando_TCP(pSocketComunicacion, ComandoBytes, false);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_ESCPOS. Clase: Lenguaje_ESCPOS. Metodo: ImprimirFechaActual. Excepción General. Detalle: " + x.Message);
            }
        }

        public void ImprimirQR(Socket pSocketComunicacion, String pQRTexto)
        {
            try
            {
                String cmd = "";

                // pL and pH hold tam as its low and high bytes, and tam counts the three bytes
                // written after pH in that command plus the text. Example: a 300-character text
                // gives tam 303, so pL is 47 and pH is 1. The character count equals the byte
                // count only because ISO-8859-1 encodes each character as one byte.
                int tam = pQRTexto.Length + 3;
                byte pL = (byte)(tam % 256);
                byte pH = (byte)(tam / 256);

                /************************************************** 
                   Configure QRcode 
                   https://reference.epson-biz.com/modules/ref_escpos/index.php?content_id=128
                 ***************************************************/
                cmd += ObjEntidadLengESCPOS.CmdInicializar;

                cmd += ObjCodificacionISO8859.GetString(new byte[] { 0x1D, 0x28, 0x6B, 0x04, 0x00, 0x31, 0x41, 0x32, 0x00 });
                cmd += ObjCodificacionISO8859.GetString(new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x43, 0x08 });
                cmd += ObjCodificacionISO8859.GetString(new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x45, 0x30 });

                cmd += ObjCodificacionISO8859.GetString(new byte[] { 0x1D, 0x28, 0x6B, pL, pH, 0x31, 0x50, 0x30 });
                /**************************************************
                  Store the data in the symbol storage area
                 ***************************************************/
                cmd += pQRTexto;

                /* Print the QR code */
                cmd += ObjCodificacionISO8859.GetString(new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x51, 0x30 });

                // Characters of pQRTexto above code 255 become '?', but they are still counted in
                // tam.
                char[] ar = cmd.ToCharArray();
                byte[] ComandoBytes = ObjCodificacionISO8859.GetBytes(ar);

                // This is the only method that asks EnviarComando_TCP to send CmdEsc first.
                EnviarComando_TCP(pSocketComunicacion, ComandoBytes, true);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_ESCPOS. Clase: Lenguaje_ESCPOS. Metodo: ImprimirQR. Excepción General. Detalle: " + x.Message);
            }
        }

        public void CortaPapel(Socket pSocketComunicacion)
        {
            try
            {
                String cmd = "";

                // Character 29, 'V', character 65 and NUL, sent as four ASCII bytes.
                cmd += Convert.ToChar(29) + "V" + Convert.ToChar(65) + Convert.ToChar(0);

                char[] ar = cmd.ToCharArray();
                byte[] ComandoBytes = ObjCodificacionASCII.GetBytes(ar);

                EnviarComando_TCP(pSocketComunicacion, ComandoBytes, false);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_ESCPOS. Clase: Lenguaje_ESCPOS. Metodo: CortaPapel. Excepción General. Detalle: " + x.Message);
            }
        }

        public void Alinear(Socket pSocketComunicacion, String pAlineacion)
        {
            try
            {
                String cmd = "";
                Int16 Alineacion;
                // Matching is exact and case sensitive. "C" gives 1 and "D" gives 2; anything else
                // gives 0, including lowercase letters, an empty string and null.
                switch (pAlineacion)
                {
                    case "C":
                        Alineacion = 1;
                        break;
                    case "D":
                        Alineacion = 2;
                        break;
                    default:
                        Alineacion = 0;         /* Izquierda */
                        break;
                }

                // The Int16 is cast to a char, so the third byte is the raw value 0, 1 or 2, not a
                // digit character.
                cmd += Convert.ToString((Char)27) + "a" + (Char)Alineacion;

                char[] ar = cmd.ToCharArray();
                byte[] ComandoBytes = ObjCodificacionASCII.GetBytes(ar);

                EnviarComando_TCP(pSocketComunicacion, ComandoBytes, false);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaLogica_ESCPOS. Clase: Lenguaje_ESCPOS. Metodo: Alinear. Excepción General. Detalle: " + x.Message);
            }
        }
    }
}
