/*
 * Pairs a uint credential number with a byte Nro and a byte array Huella. There is no constructor,
 * so Huella starts null and both numbers start at 0, and readers must check the array before use.
 */
namespace CapaEntidades_PELLEREN
{
    public class ArchHuellas
    {
        uint credencial_nro_Intelektron;
        byte nro;
        byte[] huella;

        public uint Credencial_nro_Intelektron {
            get { return credencial_nro_Intelektron; }
            set { credencial_nro_Intelektron = value; }
        }

        public byte Nro {
            get { return nro; }
            set { nro = value; }
        }

        public byte[] Huella {
            get { return huella; }
            set { huella = value; }
        }
    }
}
