/*
 * Holds one access record as six strings (date, time, result, reason, access and controller), each
 * exposed through a plain get/set property with no checking or conversion.
 */
namespace CapaEntidades_PELLEREN
{
    public class Ultimos_Acceso
    {
        /// <summary>
        /// Date and time are kept as text, not DateTime, so their format is whatever the caller
        /// sets; every field starts null because there is no constructor.
        /// </summary>
        string fecha;
        string hora;
        string resultado;
        string motivo;
        string acceso;
        string controlador;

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

        public string Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }

        public string Motivo
        {
            get { return motivo; }
            set { motivo = value; }
        }

        public string Acceso
        {
            get { return acceso; }
            set { acceso = value; }
        }

        public string Controlador
        {
            get { return controlador; }
            set { controlador = value; }
        }

    }
}
