/*
 * One log entry with an id, a type, a date kept as text and a description. There is no
 * constructor, so the strings start null and the id starts at 0.
 */
namespace CapaEntidades_PELLEREN
{
    public class CD_LOG
    {
        int id_log;
        string tipo;
        string fecha;
        string descripcion;

        public int Id_Log {
            get { return id_log; }
            set { id_log = value; }
        }

        public string Tipo 
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public string Fecha {
            get { return fecha; }
            set { fecha = value; }
        }

        public string Descripcion 
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
    }
}
