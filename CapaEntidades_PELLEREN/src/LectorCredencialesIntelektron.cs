/*
 * Carries one credential read: the credential number as text and the time it was read. Nothing is
 * initialized, so the number starts null and the time starts at DateTime.MinValue.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    public class LectorCredencialesIntelektron
    {
        private string credencial_Nro;
        private DateTime fechaLectura;

        public string Credencial_Nro
        {
            get { return credencial_Nro; }
            set { credencial_Nro = value; }
        }

        public DateTime FechaLectura
        {
            get { return fechaLectura; }
            set { fechaLectura = value; }
        }

    }
}
