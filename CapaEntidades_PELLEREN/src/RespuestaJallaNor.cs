/*
 * Carries one response: an enable flag, message and info text, a photo both as text and as bytes,
 * two client ids, a message time and a name. The constructor gives every field a default except
 * Foto_Bin. The strings start empty, the numbers start at zero, and Foto_Bin stays null until it
 * is assigned.
 */
namespace CapaEntidades_PELLEREN
{
    public class RespuestaJallaNor
    {

        public RespuestaJallaNor()
        {
            flag_Habilitado = 0;
            mensaje = "";
            info = "";
            foto = "";
            id_Cliente = 0;
            id_Cliente_Ref = 0;
            tiempo_Mensaje = 0;
            ape_Nom = "";
        }

        /// <summary>
        /// A short rather than a bool. It starts at 0, and no other meaning for its values is
        /// defined here.
        /// </summary>
        private short flag_Habilitado;
        public short Flag_Habilitado
        {
            get { return flag_Habilitado; }
            set { flag_Habilitado = value; }
        }

        private string mensaje;
        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }

        private string info;
        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        private string foto;
        public string Foto
        {
            get { return foto; }
            set { foto = value; }
        }

        /// <summary>
        /// Not set by the constructor, so code that reads it must allow for null.
        /// </summary>
        private byte[] foto_Bin;
        public byte[] Foto_Bin
        {
            get { return foto_Bin; }
            set { foto_Bin = value; }
        }
        private int id_Cliente;
        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        private int id_Cliente_Ref;
        public int Id_Cliente_Ref
        {
            get { return id_Cliente_Ref; }
            set { id_Cliente_Ref = value; }
        }
        /// <summary>
        /// A plain int, and no unit is enforced here.
        /// </summary>
        private int tiempo_Mensaje;
        public int Tiempo_Mensaje
        {
            get { return tiempo_Mensaje; }
            set { tiempo_Mensaje = value; }
        }
        private string ape_Nom;
        public string Ape_Nom
        {
            get { return ape_Nom; }
            set { ape_Nom = value; }
        }
    }



   

}
