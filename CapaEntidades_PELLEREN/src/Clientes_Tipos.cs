/*
 * Pairs a client type id with its description; Clientes.Id_Tipo_Cli holds the same kind of id and
 * starts at 0.
 */
namespace CapaEntidades_PELLEREN
{
     public class Clientes_Tipos
    {
        int id_Tipo_Cli;
        string descripcion;

        public int Id_Tipo_Cli
        {
            get { return id_Tipo_Cli; }
            set { id_Tipo_Cli = value; }
        }


        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
    }
}
