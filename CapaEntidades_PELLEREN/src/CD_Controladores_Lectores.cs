/*
 * Describes one reader attached to a controller: its id, whether it is active, the owning
 * controller's id, its access direction, and strings for reader type, conversion type, source id,
 * maker and a note. The constructor leaves every string empty rather than null and every id at 0.
 * Id_Controlador is what links a reader to a CD_Controladores, which holds readers in its
 * Lista_Lectores_Conectados.
 */
namespace CapaEntidades_PELLEREN
{
    public class CD_Controladores_Lectores
    {
        int id_Lector;
        bool activo;
        int id_Controlador;
        /// <summary>
        /// Sentido_Acceso starts empty, so it matches neither of the two values noted on the field
        /// until configured.
        /// </summary>
        string sentido_Acceso; /* WGD0 / WGD1 */
        string tipo_Lector;
        string tipo_Conversion;
        string source_Id;
        string fabricante;
        string observacion;

        public CD_Controladores_Lectores()
        {
            Id_Lector = 0;
            // A new reader starts active even though all its other fields are still empty or zero.
            Activo = true;
            Id_Controlador = 0;
            Sentido_Acceso = "";
            Tipo_Lector = "";
            Tipo_Conversion = "";
            Source_Id = "";
            Fabricante = "";
            Observacion = "";
        }

        public int Id_Lector 
        {
            get { return id_Lector; }
            set { id_Lector = value; }
        }

        public bool Activo
        {
            get { return activo; }
            set { activo = value; }
        }

        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public string Sentido_Acceso
        {
            get { return sentido_Acceso; }
            set { sentido_Acceso = value; }
        }

        public string Tipo_Lector
        {
            get { return tipo_Lector; }
            set { tipo_Lector = value; }
        }

        public string Tipo_Conversion
        {
            get { return tipo_Conversion; }
            set { tipo_Conversion = value; }
        }

        public string Source_Id
        {
            get { return source_Id; }
            set { source_Id = value; }
        }

        public string Fabricante
        {
            get { return fabricante; }
            set { fabricante = value; }
        }

        public string Observacion
        {
            get { return observacion; }
            set { observacion = value; }
        }
    }
}
