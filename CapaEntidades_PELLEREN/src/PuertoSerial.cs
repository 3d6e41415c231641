/*
 * Holds serial-port settings as plain properties: port name, speed, parity, data bits, flow
 * control and stop bits. With no constructor, the strings start null and the ints start at zero,
 * and no setter checks the value it receives.
 */
namespace CapaEntidades_PELLEREN
{
   public class PuertoSerial
    {
        private string comNro;
        public string ComNro
        {
            get { return comNro; }
            set { comNro = value; }
        }

        private int velocidad;
        public int Velocidad
        {
            get { return velocidad; }
            set { velocidad = value; }
        }

        /// <summary>
        /// Parity and flow control are free text rather than enum values, so any spelling is
        /// accepted.
        /// </summary>
        private string paridad;
        public string Paridad
        {
            get { return paridad; }
            set { paridad = value; }
        }

        private int bitsDatos;
        public int BitsDatos
        {
            get { return bitsDatos; }
            set { bitsDatos = value; }
        }

        private string controlFlujo;
        public string ControlFlujo
        {
            get { return controlFlujo; }
            set { controlFlujo = value; }
        }

        private int bitsParada;
        public int BitsParada
        {
            get { return bitsParada; }
            set { bitsParada = value; }
        }
    }
}
