/*
 * Data holder that ties a controller id and a change id to a client, with a current and a previous
 * credential number, a name and an int flag. It has no constructor, so the strings start null and
 * the ints start at zero until assigned.
 */
namespace CapaEntidades_PELLEREN
{
  public  class Listas_Blancas_Novedades
    {
        private int id_Controlador;
        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        private int id_Novedad;
        public int Id_Novedad
        {
            get { return id_Novedad; }
            set { id_Novedad = value; }
        }

        private int id_Cliente;
        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        private string credencial_Nro;
        public string Credencial_Nro
        {
            get { return credencial_Nro; }
            set { credencial_Nro = value; }
        }

        private string credencial_Nro_Anterior;
        public string Credencial_Nro_Anterior
        {
            get { return credencial_Nro_Anterior; }
            set { credencial_Nro_Anterior = value; }
        }

       private string razon_Social;
        public string Razon_Social
        {
            get { return razon_Social; }
            set { razon_Social = value; }
        }


        /// <summary>
        /// An int rather than a bool, and nothing here limits it to 0 or 1.
        /// </summary>
        private int flag_Tiene_Huella;
        public int Flag_Tiene_Huella
        {
            get { return flag_Tiene_Huella; }
            set { flag_Tiene_Huella = value; }
        }
    }
}
