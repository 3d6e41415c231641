/*
 * Reduces an integer to its remainder modulo 256, e.g. 300 gives 44.
 */
namespace CapaLogica_PELLEREN
{
    public class CRC
    {
        public int calcularCRC(int pValorACalcular)
        { 
            int valorCRC = 0;

            valorCRC = pValorACalcular % 256;

            return valorCRC;
        }
    }
}
