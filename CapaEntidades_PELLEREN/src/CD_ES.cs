/*
 * One entry or exit log row: an id, the date and hour as separate strings, a type, a card id, the
 * client id and name, a result and a note, and the controller and access by both id and name.
 * There is no constructor, so every string starts null and every int starts at 0 until a caller
 * sets it. CD_ES_Filtro has the same fields except Id_ES, Tipo and Observacion.
 */
namespace CapaEntidades_PELLEREN
{
    public class CD_ES
    {
        int id_ES;
        /// <summary>
        /// Fecha and Hora are text, so sorting or comparing them uses string ordering, not time
        /// ordering; they only agree when every value uses the same fixed-width format.
        /// </summary>
        string fecha;
        string hora;
        string tipo;
        /// <summary>
        /// A string, so a card id with leading zeros keeps them, and it is compared as text.
        /// </summary>
        string id_Tarjeta;
        int id_Cliente;
        string razon_Social;
        string resultado;
        string observacion;
        int id_Controlador;
        string controlador;
        int id_Acceso;
        string acceso;

        public int Id_ES {
            get { return id_ES; }
            set { id_ES = value; }
        }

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

        public string Tipo 
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public string Id_Tarjeta
        {
            get { return id_Tarjeta; }
            set { id_Tarjeta = value; }
        }

        public int Id_Cliente {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        public string Razon_Social {
            get { return razon_Social; }
            set { razon_Social = value; }
        }

        public string Resultado {
            get { return resultado; }
            set { resultado = value; }
        }

        public string Observacion
        {
            get { return observacion; }
            set { observacion = value; }
        }

        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public string Controlador
        {
            get { return controlador; }
            set { controlador= value; }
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
