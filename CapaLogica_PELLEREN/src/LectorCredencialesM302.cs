/*
 * Builds byte frames for a serial card reader module, writes them to a SerialPort given by the
 * caller, and turns replies into text. The generarCmd methods lay out each frame as a fixed
 * header, then a sector or block byte and any data bytes, then a final check byte. That check byte
 * is CRC.calcularCRC applied to the sum of all the bytes before it. The write methods send either
 * these built frames or fixed frames held by the entity object. Callers pass block numbers, and
 * the key commands turn them into sectors of four blocks. This class only writes;
 * analizarRtaComando interprets a reply array handed to it.
 */
using CapaEntidades_PELLEREN;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace CapaLogica_PELLEREN
{
    public class LectorCredencialesM302
    {
        /// <summary>
        /// Only calcularCRC is used, each time on the sum of a frame's bytes before its check byte.
        /// </summary>
        private CRC objLogicaCRC = new CRC();
        /// <summary>
        /// Supplies the fixed frames, the expected reply frames and claveAccessBytes.
        /// </summary>
        private CapaEntidades_PELLEREN.LectorCredencialesM302 objEntidadesLectM302 = new CapaEntidades_PELLEREN.LectorCredencialesM302();
        /// <summary>
        /// Set to 0 before each write so the frame is written from its start; it carries nothing
        /// from one call to the next.
        /// </summary>
        private int desplazamientoComando;
        /// <summary>
        /// Set to the frame's full length before each write so the whole frame is sent.
        /// </summary>
        private int tamComando;

        public byte[] generarCmdDescargarClaveA(int pNroBloque, byte[] pClaveA)
        {
            Int32 nrSector;
            Int32 sumaValores;
            Int32 crcObtenido;
            byte byteCrcObtenido;
            byte blockTemp;
            byte[] cmdDescargarClaveA = new byte[11];

            /* se calcula el numero de sector para luego descargarlo en el comando*/
            nrSector = calcularSectorDelBloque(pNroBloque);
            // In each frame built here the first byte is the frame length minus one: 0x0a for 11
            // bytes, 0x04 for 5, 0x03 for 4 and 0x13 for 20.
            sumaValores = 0;
            foreach (byte loCveA in pClaveA)                      //calcular sumatoria de bytes
            {
                sumaValores += Convert.ToInt32(loCveA);
            }
            // 21 is the sum of the header bytes 0x0a, 0x0b and 0x00, so the argument is the sum of
            // every byte before the check byte. Example: block 9 is sector 2, and a key of six
            // 0xFF bytes adds 1530, which gives calcularCRC(1553). Convert.ToByte below throws
            // OverflowException if the result is outside 0–255.
            crcObtenido = objLogicaCRC.calcularCRC(21 + nrSector + sumaValores);
            byteCrcObtenido = Convert.ToByte(crcObtenido);
            blockTemp = Convert.ToByte(nrSector);

            // Layout: bytes 0–3 are the header and the sector, bytes 4–9 the six-byte key, and
            // byte 10 the check byte.
            byte[] comandoFijo1 = new byte[] { 0x0a, 0x0b, 0x00, blockTemp };
            byte[] claveCrcObtenido = new byte[] { byteCrcObtenido };
            comandoFijo1.CopyTo(cmdDescargarClaveA, 0);
            pClaveA.CopyTo(cmdDescargarClaveA, 4);
            claveCrcObtenido.CopyTo(cmdDescargarClaveA, 10);
            return cmdDescargarClaveA;
        }

        public byte[] generarCmdDescargarClaveB(int pNroBloque, byte[] pClaveB)
        {
            Int32 nrSector;
            Int32 sumaValores;
            Int32 crcObtenido;
            byte byteCrcObtenido;
            byte blockTemp;
            byte[] cmdDescargarClaveB = new byte[11];

            /* se calcula el numero de sector para luego descargarlo en el comando*/
            nrSector = calcularSectorDelBloque(pNroBloque);
            sumaValores = 0;
            foreach (byte loCveB in pClaveB)                       //calcular sumatoria de bytes
            {
                sumaValores += Convert.ToInt32(loCveB);
            }
            // 22 differs from key A's 21 only because byte 2 of the header is 0x01 instead of
            // 0x00.
            crcObtenido = objLogicaCRC.calcularCRC(22 + nrSector + sumaValores);
            byteCrcObtenido = Convert.ToByte(crcObtenido);
            blockTemp = Convert.ToByte(nrSector);

            byte[] comandoFijo1 = new byte[] { 0x0a, 0x0b, 0x01, blockTemp };
            byte[] claveCrcObtenido = new byte[] { byteCrcObtenido };
            comandoFijo1.CopyTo(cmdDescargarClaveB, 0);
            pClaveB.CopyTo(cmdDescargarClaveB, 4);
            claveCrcObtenido.CopyTo(cmdDescargarClaveB, 10);
            return cmdDescargarClaveB;
        }

        public byte[] generarCmdVerificarClaveA(int pNroSector)
        {
            Int32 crcObtenido;

            // 9 is the sum of 0x04, 0x05 and the 0x00 at index 3, which is 0x01 in the key B
            // frame; the sector byte is then added.
            crcObtenido = objLogicaCRC.calcularCRC(9 + pNroSector);
            byte byteCrcObtenido = Convert.ToByte(crcObtenido);

            byte blockTemp;
            blockTemp = Convert.ToByte(pNroSector);

            byte[] cmdVerificarClaveA;
            cmdVerificarClaveA = new byte[] { 0x04, 0x05, blockTemp, 0x00, byteCrcObtenido };
            return cmdVerificarClaveA;
        }

        public byte[] generarCmdVerificarClaveB(int pNroSector)
        {
            Int32 crcObtenido;

            // The extra 1 is the 0x01 at index 3 that replaces key A's 0x00.
            crcObtenido = objLogicaCRC.calcularCRC(9 + pNroSector + 1);
            byte byteCrcObtenido = Convert.ToByte(crcObtenido);

            byte blockTemp;
            blockTemp = Convert.ToByte(pNroSector);

            byte[] cmdVerificarClaveB;
            cmdVerificarClaveB = new byte[] { 0x04, 0x05, blockTemp, 0x01, byteCrcObtenido };
            return cmdVerificarClaveB;
        }

        public byte[] generarCmdLeerBloque(int pNroBloque)
        {
            Int32 crcObtenido;

            // 9 is 0x03 plus 0x06; this frame carries the block number itself, not its sector.
            crcObtenido = objLogicaCRC.calcularCRC(9 + pNroBloque);
            byte byteCrcObtenido = Convert.ToByte(crcObtenido);

            byte blockTemp;
            blockTemp = Convert.ToByte(pNroBloque);

            byte[] cmdLeerBloque;
            cmdLeerBloque = new byte[] { 0x03, 0x06, blockTemp, byteCrcObtenido };
            return cmdLeerBloque;
        }

        public byte[] generarCmdGrabarBloque(int pNroBloque, byte[] pDatosGrabar)
        {
            Int32 sumaValoresAGrabar, crcObtenido;
            byte byteNroBloque;
            byte byteCrcObtenido;
            // Twenty bytes: the header and block at 0–2, sixteen data bytes at 3–18 and the check
            // byte at 19.
            byte[] cmdGrabarBloque = new byte[20];

            sumaValoresAGrabar = 0;
            foreach (byte vlrGrabar in pDatosGrabar)
            {
                sumaValoresAGrabar += Convert.ToInt32(vlrGrabar); //se calcula la suma de los valores de los datos a grabar
            }

            // 26 is 0x13 plus 0x07; the block must be 0–255 for the Convert.ToByte below.
            crcObtenido = objLogicaCRC.calcularCRC(26 + pNroBloque + sumaValoresAGrabar);
            byteCrcObtenido = Convert.ToByte(crcObtenido);
            byteNroBloque = Convert.ToByte(pNroBloque);

            byte[] cmdFijoInicio = new byte[] { 0x13, 0x07, byteNroBloque };
            byte[] cmdCrcObtenido = new byte[] { byteCrcObtenido };
            cmdFijoInicio.CopyTo(cmdGrabarBloque, 0);
            pDatosGrabar.CopyTo(cmdGrabarBloque, 3);
            cmdCrcObtenido.CopyTo(cmdGrabarBloque, 19);
            return cmdGrabarBloque;
        }

        public byte[] generarBloqueCambioClave(byte[] pClaveA, byte[] pClaveB)
        {
            // Sixteen bytes: key A at 0, the entity's claveAccessBytes at 6 and key B at 10. With
            // six-byte keys this leaves four bytes for the access bytes, and the size matches the
            // data area of generarCmdGrabarBloque.
            byte[] bloqueCambioClave = new byte[16];
            pClaveA.CopyTo(bloqueCambioClave, 0);
            objEntidadesLectM302.claveAccessBytes.CopyTo(bloqueCambioClave, 6);
            pClaveB.CopyTo(bloqueCambioClave, 10);
            return bloqueCambioClave;
        }

        public void verificarModulo(SerialPort pPuertoSerial)
        {
            // Fixed frames are sent exactly as the entity stores them, and no check byte is
            // computed here.
            byte[] cmdPreguntaSiExisteModulo = objEntidadesLectM302.cmdPreguntaSiExisteModulo;
            desplazamientoComando = 0;
            tamComando = cmdPreguntaSiExisteModulo.Length;
            pPuertoSerial.Write(cmdPreguntaSiExisteModulo, desplazamientoComando, tamComando);
        }

        public void buscaCredencial(SerialPort pPuertoSerial)
        {
            byte[] cmdPreguntaSiExisteCred = objEntidadesLectM302.cmdPreguntaCredencial;
            desplazamientoComando = 0;
            tamComando = cmdPreguntaSiExisteCred.Length;
            pPuertoSerial.Write(cmdPreguntaSiExisteCred, desplazamientoComando, tamComando);
        }

        public void seleccionarCredencial(SerialPort pPuertoSerial)
        {
            byte[] cmdSeleccionarCred = objEntidadesLectM302.cmdSeleccionarCred;
            desplazamientoComando = 0;
            tamComando = cmdSeleccionarCred.Length;
            pPuertoSerial.Write(cmdSeleccionarCred, desplazamientoComando, tamComando);
        }

        public void pararCredencial(SerialPort pPuertoSerial)
        {
            byte[] cmdPararCred = objEntidadesLectM302.cmdPararCred;
            desplazamientoComando = 0;
            tamComando = cmdPararCred.Length;
            pPuertoSerial.Write(cmdPararCred, desplazamientoComando, tamComando);
        }

        public void activarBuzzer(SerialPort pPuertoSerial)
        {
            byte[] cmdActivarBuzzer = objEntidadesLectM302.cmdActivarBuzzer;
            desplazamientoComando = 0;
            tamComando = cmdActivarBuzzer.Length;
            pPuertoSerial.Write(cmdActivarBuzzer, desplazamientoComando, tamComando);
        }

        public void leerCredencial(SerialPort pPuertoSerial)
        {
            byte[] cmdAntiColision = objEntidadesLectM302.cmdAntiColision;
            desplazamientoComando = 0;
            tamComando = cmdAntiColision.Length;
            pPuertoSerial.Write(cmdAntiColision, desplazamientoComando, tamComando);
        }

        public void descargarClaveA(SerialPort pPuertoSerial, Int32 pNroBloque, byte[] pClaveA)
        {
            // The block number is passed on unchanged; the frame builder turns it into a sector.
            byte[] cmdDescargarClaveA = generarCmdDescargarClaveA(pNroBloque, pClaveA);
            desplazamientoComando = 0;
            tamComando = cmdDescargarClaveA.Length;
            pPuertoSerial.Write(cmdDescargarClaveA, desplazamientoComando, tamComando);
        }

        public void descargarClaveB(SerialPort pPuertoSerial, Int32 pNroBloque, byte[] pClaveB)
        {
            byte[] cmdDescargarClaveB = generarCmdDescargarClaveB(pNroBloque, pClaveB);
            desplazamientoComando = 0;
            tamComando = cmdDescargarClaveB.Length;
            pPuertoSerial.Write(cmdDescargarClaveB, desplazamientoComando, tamComando);
        }

        public void verificaClaveA(SerialPort pPuertoSerial, Int32 pNroBloque)
        {
            // Unlike the key download methods, the sector is computed here, because
            // generarCmdVerificarClaveA takes a sector.
            Int32 nrSector = calcularSectorDelBloque(pNroBloque);
            byte[] cmdVerificarClaveA = generarCmdVerificarClaveA(nrSector);
            desplazamientoComando = 0;
            tamComando = cmdVerificarClaveA.Length;
            pPuertoSerial.Write(cmdVerificarClaveA, desplazamientoComando, tamComando);
        }

        public void verificaClaveB(SerialPort pPuertoSerial, Int32 pNroBloque)
        {
            Int32 nrSector = calcularSectorDelBloque(pNroBloque);
            byte[] cmdVerificarClaveB = generarCmdVerificarClaveB(nrSector);
            desplazamientoComando = 0;
            tamComando = cmdVerificarClaveB.Length;
            pPuertoSerial.Write(cmdVerificarClaveB, desplazamientoComando, tamComando);
        }

        public void leerDatos(SerialPort pPuertoSerial, Int32 pNroBloque)
        {
            byte[] cmdLeerBloque = generarCmdLeerBloque(pNroBloque);
            desplazamientoComando = 0;
            tamComando = cmdLeerBloque.Length;
            pPuertoSerial.Write(cmdLeerBloque, desplazamientoComando, tamComando);
        }

        public void grabarDatos(SerialPort pPuertoSerial, Int32 pNroBloque, byte[] pDatosGrabar)
        {
            byte[] cmdGrabarBloque = generarCmdGrabarBloque(pNroBloque, pDatosGrabar);
            desplazamientoComando = 0;
            tamComando = cmdGrabarBloque.Length;
            pPuertoSerial.Write(cmdGrabarBloque, desplazamientoComando, tamComando);
        }

        public int calcularSectorDelBloque(Int32 pNroBloque)
        {
            Int32 retorno;
            retorno = 0;
            // Integer division: blocks 0–3 are sector 0, and block 7 is sector 1.
            retorno = pNroBloque / 4;
            return retorno;
        }

        public String analizarRtaComando(byte[] pArrayCmdRta)
        {
            // Returned when nothing below matches. Every check runs, so a later match replaces an
            // earlier one, and the length checks run last.
            String retorno = "ERROR. Intente sacar la credencial la credencial y vuelva a apoyarla";
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdPreguntaSiExisteModulo))
            {
                retorno = "Existe Módulo M302 conectado.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdActivarBuzzer))
            {
                retorno = "Se activó el Buzzer.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdPreguntaCredencial))
            {
                retorno = "Hay una credencial en el rango de R. F.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdSeleccionarCred))
            {
                retorno = "Se seleccionó la credencial.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdPararCred))
            {
                retorno = "Se detuvo la credencial.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdDescargarClaves))
            {
                retorno = "Se descargó la clave correctamente.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdEscribirDatos))
            {
                retorno = "Se escribieron los datos en la credencial.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdVerificarClave))
            {
                retorno = "Se verificó la clave correctamente.";
            }
            if (pArrayCmdRta.SequenceEqual(objEntidadesLectM302.rtaOkcmdBloquearOperacion))
            {
                retorno = "Se bloquearon las operaciones.";
            }
            // A seven-byte reply yields bytes 2–5 as uppercase hex pairs; for example 0x01, 0x02,
            // 0x0A, 0xFF give "01020AFF".
            if (pArrayCmdRta.Length == 7)
            {
                string cadenaSerie = "";
                for (int i = 2; i <= 5; i++)
                {
                    cadenaSerie += pArrayCmdRta[i].ToString("X2");
                }
                retorno = "Nro. Credencial: " + cadenaSerie;
            }
            // A nineteen-byte reply yields the sixteen bytes at 2–17, each turned into the
            // character with the same code.
            if (pArrayCmdRta.Length == 19)
            {
                string cadenaDatos = "";
                for (int i = 2; i <= 17; i++)
                {
                    cadenaDatos += Convert.ToChar(pArrayCmdRta[i]).ToString();
                }
                retorno = "Datos Leidos: " + cadenaDatos;
            }
            return retorno;
        }

        public String convertirCredencialCadenaHexaASimplificada(String pCadenaHexa)
        {
            String retorno = "";
            // Any other length returns an empty string. A 20-character input made of two-character
            // groups with one separator each, such as "01 02 03 04 05 06 07", returns its third to
            // sixth groups, "03040506". These are the same bytes 2–5 that analizarRtaComando shows
            // for a seven-byte reply.
            if (pCadenaHexa.Length == 20)
            {
                retorno = pCadenaHexa.Substring(6, 2) + pCadenaHexa.Substring(9, 2) + pCadenaHexa.Substring(12, 2) +
                    pCadenaHexa.Substring(15, 2);
            }
            return retorno;
        }

        public Int32 nroBloqueClave(Int32 pNroSector)
        {
            Int32 retorno;
            retorno = 0;
            // Equals 4 × sector + 3, the last block of the sector: sector 0 gives 3 and sector 1
            // gives 7, so nroBloqueClave(calcularSectorDelBloque(7)) is 7.
            retorno = (pNroSector+1) * 3 + (pNroSector);
            return retorno;
        }
    }
}
