/*
 * Holds fixed byte frames as public array fields. Arrays with the cmd prefix are commands, and
 * arrays with the rtaOk prefix are named as replies to the same operations. Each instance
 * allocates its own arrays, so a write into one changes that frame only for that instance.
 */
namespace CapaEntidades_PELLEREN
{
    public class LectorCredencialesM302
    {
        public byte[] cmdPreguntaSiExisteModulo = new byte[4] { 0x03, 0x12, 0x00, 0x15 };
        public byte[] cmdActivarBuzzer = new byte[3] { 0x02, 0x13, 0x15 };
        public byte[] cmdPreguntaCredencial = new byte[4] { 0x03, 0x02, 0x00, 0x05 };
        public byte[] cmdAntiColision = new byte[3] { 0x02, 0x03, 0x5 };
        public byte[] cmdSeleccionarCred = new byte[3] { 0x02, 0x04, 0x06 };
        public byte[] cmdPararCred = new byte[3] { 0x02, 0x09, 0x0B };
        public byte[] cmdBloquearOperacion = new byte[4] { 0x03, 0x08, 0x00, 0x0B };


        public byte[] rtaOkcmdPreguntaSiExisteModulo = new byte[3] { 0x02, 0x12, 0x14 };
        public byte[] rtaOkcmdActivarBuzzer = new byte[3] { 0x02, 0x13, 0x15 };
        public byte[] rtaOkcmdPreguntaCredencial = new byte[4] { 0x03, 0x02, 0x01, 0x06 };


        /// <summary>
        /// Frame lengths here range from two to four bytes, so each array's own Length gives its
        /// size. Some replies (key download, read, write, verify) have no command frame in this
        /// class.
        /// </summary>
        public byte[] rtaOkcmdAntiColision = new byte[2] { 0x06, 0x03 };
        public byte[] rtaOkcmdSeleccionarCred = new byte[3] { 0x02, 0x04, 0x06 };
        public byte[] rtaOkcmdPararCred = new byte[3] { 0x02, 0x09, 0x0B };
        public byte[] rtaOkcmdDescargarClaves = new byte[3] { 0x02, 0x0B, 0x0D };
        public byte[] rtaOkcmdLeerDatos = new byte[2] { 0x12, 0x06 };
        public byte[] rtaOkcmdEscribirDatos = new byte[3] { 0x02, 0x07, 0x09 };
        public byte[] rtaOkcmdVerificarClave = new byte[3] { 0x02, 0x05, 0x07 };
        public byte[] rtaOkcmdBloquearOperacion = new byte[3] { 0x02, 0x08, 0x0A };

        /// <summary>
        /// Each of the two six-byte key arrays is its own array even though their contents are
        /// equal, so changing one leaves the other as it is.
        /// </summary>
        public byte[] claveAccessBytes = new byte[4] { 0xFF, 0x0F, 0x00, 0xFF };

        public byte[] claveAPorDefecto = new byte[6] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        public byte[] claveBPorDefecto = new byte[6] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
    }
}
