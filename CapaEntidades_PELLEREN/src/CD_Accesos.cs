/*
 * Describes one access with its id, its name and two controller counts. The constructor sets all
 * four through the properties, so Acceso starts empty rather than null. Nothing here keeps
 * Cant_Controladores_Conectados at or below Cant_Controladores; whoever sets them must keep the
 * two consistent.
 */
namespace CapaEntidades_PELLEREN
{
    public class CD_Accesos
    {
        int id_Acceso;
        string acceso;
        int cant_Controladores;
        int cant_Controladores_Conectados;

        public CD_Accesos()
        {
            Id_Acceso = 0;
            Acceso = "";
            Cant_Controladores = 0;
            Cant_Controladores_Conectados = 0;
        }

        public int Id_Acceso {
            get { return id_Acceso; }
            set { id_Acceso = value; }
        }

        public string Acceso {
            get { return acceso; }
            set { acceso = value; }
        }

        public int Cant_Controladores {
            get { return cant_Controladores; }
            set { cant_Controladores = value; }
        }

        public int Cant_Controladores_Conectados
        {
            get { return cant_Controladores_Conectados; }
            set { cant_Controladores_Conectados = value; }
        }
    }
}
