/*
 * Holds an integer id and a serial-number string as two plain get/set properties with no
 * validation, starting at 0 and null until assigned.
 */
namespace CapaEntidades_PELLEREN
{
    public class Controlador
    {
        int id_Controlador;
        string nro_Serie;


        public int Id_Controlador
        {
            get
            {
                return id_Controlador;
            }

            set
            {
                this.id_Controlador = value;
            }
        }

        public string Nro_Serie
        {
            get
            {
                return nro_Serie;
            }

            set
            {
                nro_Serie = value;
            }
        }
    }
}
