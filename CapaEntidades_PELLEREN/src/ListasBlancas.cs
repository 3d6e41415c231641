/*
 * Plain data holder for one client record: ids, a name, a numeric credential number, a document
 * number, a message and a list of Clientes_HD items. The constructor sets every field, so the
 * strings start empty, the numbers start at zero and Huellas starts as an empty list.
 */
using System.Collections.Generic;

namespace CapaEntidades_PELLEREN
{
    public class ListasBlancas
    {
        
        public ListasBlancas()
        {
            Id_Cliente = 0;
            Razon_Social = "";
            Credencial_Nro_Intelektron = 0;
            Doc_Nro = 0;
            Mensaje = "";
            Id_Acceso = 0;
            Huellas = new List<Clientes_HD>();

        }


        private int id_Cliente;
        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        private string razon_Social;
        public string Razon_Social
        {
            get { return razon_Social; }
            set { razon_Social = value; }
        }

        /// <summary>
        /// Stored as long here, while Listas_Blancas_Novedades and LectorCredencialesIntelektron
        /// keep credential numbers as strings, so values passed between them need converting.
        /// </summary>
        private long credencial_Nro_Intelektron;
        public long Credencial_Nro_Intelektron
        {
            get { return credencial_Nro_Intelektron; }
            set { credencial_Nro_Intelektron = value; }
        }

        private long doc_Nro;
        public long Doc_Nro
        {
            get { return doc_Nro; }
            set { doc_Nro = value; }
        }

        private string mensaje;
        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }

        private int id_Acceso;
        public int Id_Acceso
        {
            get { return id_Acceso; }
            set { id_Acceso = value; }
        }

        /// <summary>
        /// The setter accepts null, which replaces the constructor's empty list.
        /// </summary>
        private List<Clientes_HD> huellas;
        public List<Clientes_HD> Huellas
        {
            get { return huellas; }
            set { huellas = value; }
        }


    }
}
