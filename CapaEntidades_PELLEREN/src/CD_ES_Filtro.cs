/*
 * Holds the criteria for searching CD_ES rows, with the same fields as CD_ES except Id_ES, Tipo
 * and Observacion. There is no constructor, so the int criteria start at 0 and the strings start
 * null. A reader of this object alone cannot tell an unset id from an id of 0.
 */
namespace CapaEntidades_PELLEREN
{
    public class CD_ES_Filtro
    {
        /// <summary>
        /// Date and hour stay as text, matching CD_ES, so any comparison against them is a string
        /// comparison.
        /// </summary>
        string fecha;
        string hora;
        string id_Tarjeta;
        int id_Cliente;
        string razon_Social;
        string resultado;
        int id_Controlador;
        string controlador;
        int id_Acceso;
        string acceso;

        public string Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public string Hora
        {
            get { return hora; }
            set { hora = value; }
        }

        public string Id_Tarjeta
        {
            get { return id_Tarjeta; }
            set { id_Tarjeta = value; }
        }

        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        public string Razon_Social
        {
            get { return razon_Social; }
            set { razon_Social = value; }
        }

        public string Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }


        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public string Controlador
        {
            get { return controlador; }
            set { controlador = value; }
        }

        public int Id_Acceso
        {
            get { return id_Acceso; }
            set { id_Acceso = value; }
        }

        public string Acceso
        {
            get { return acceso; }
            set { acceso = value; }
        }
    }
}
