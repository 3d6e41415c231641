/*
 * Data holder for one board: IP text, node number, serial number, controller id, a ping flag, a
 * numeric handle and the lost-connection time kept as text. The constructor sets every field, so
 * no string starts null.
 */
namespace CapaEntidades_PELLEREN
{
    public class PlacaIntelektron
    {
        public PlacaIntelektron()
        {
            ip = "";
            nroNodo = 0;
            nroSerie = "";
            id_Controlador = 0;
            flag_HayPing = false;
            handle = 0;
            fecha_Conexion_Perdida = "";

        }

        private string ip;
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }


        /// <summary>
        /// As a ushort, the node number is limited to 0–65535.
        /// </summary>
        private ushort nroNodo;
        public ushort NroNodo
        {
            get { return nroNodo; }
            set { nroNodo = value; }
        }

        private string nroSerie;
        public string NroSerie
        {
            get { return nroSerie; }
            set { nroSerie = value; }
        }

        private int id_Controlador;
        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        private bool flag_HayPing;
        public bool Flag_HayPing
        {
            get { return flag_HayPing; }
            set { flag_HayPing = value; }
        }

        /// <summary>
        /// Starts at 0, and this class never assigns any other value.
        /// </summary>
        private uint handle;
        public uint Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        /// <summary>
        /// Kept as a string rather than a DateTime, with an empty string as its initial value, and
        /// no format is enforced here.
        /// </summary>
        private string fecha_Conexion_Perdida;
        public string Fecha_Conexion_Perdida
        {
            get { return fecha_Conexion_Perdida; }
            set { fecha_Conexion_Perdida = value; }
        }




    }
}
