/*
 * Holds one access record: the controller id, a direction char, two timestamps, a credential tag,
 * a document number, three strings Hue, Cba and Dma, and an int pass flag. The constructor gives
 * every field a value, so no string starts null. CD_Controladores keeps one of these as its last
 * access record read.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    public class AccesoJallaNor
    {
        int id_Controlador;
        char tipoAcceso;
        DateTime fecha;
        DateTime fechaEvento;
        string tag;
        int doc;
        string hue;
        string cba;
        string dma;

        int flag_Permite_Paso;

        public AccesoJallaNor()
        {
            id_Controlador = 0;
            tipoAcceso = 'E';
            // Fecha takes the local clock when the object is built. FechaEvento instead starts at
            // the same fixed parsed value in every instance.
            fecha = DateTime.Now;
            // The format pairs the comma with fff, so 531 is read as milliseconds. The invariant
            // culture makes the parse the same whatever the machine's regional settings. If the
            // text did not match the format, ParseExact would throw FormatException inside the
            // constructor.
            fechaEvento = DateTime.ParseExact("1900-01-01 01:01:01,531", "yyyy-MM-dd HH:mm:ss,fff",
                                       System.Globalization.CultureInfo.InvariantCulture);
            tag = "";
            doc = 0;
            hue = "";
            cba = "";
            dma = "";

            // An int rather than a bool, so callers compare it against numbers; it starts at 0.
            flag_Permite_Paso = 0;
        }

        public int Id_Controlador 
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public char TipoAcceso
        {
            get { return tipoAcceso; }
            set { tipoAcceso = value; }
        }

        public DateTime Fecha 
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public DateTime FechaEvento 
        {
            get { return fechaEvento; }
            set { fechaEvento = value; }
        }

        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public int Doc
        {
            get { return doc; }
            set { doc = value; }
        }

        public string Hue
        {
            get { return hue; }
            set { hue = value; }
        }

        public string Cba
        {
            get { return cba; }
            set { cba = value; }
        }

        public string Dma
        {
            get { return dma; }
            set { dma = value; }
        }

        public int Flag_Permite_Paso 
        {
            get { return flag_Permite_Paso; }
            set { flag_Permite_Paso = value; }
        }

    }
}
