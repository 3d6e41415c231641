/*
 * Holds two byte sequences for an ESC/POS thermal printer. The constructor sets both, and both are
 * exposed through settable properties, so callers can replace either one.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    public class ImpTermica_Lenguaje_ESCPOS
    {
        private byte[] cmdEsc;

        private string cmdInicializar;

        public ImpTermica_Lenguaje_ESCPOS()
        {
            this.cmdEsc = new byte[4];
            this.CmdEsc[0] = 10;
            this.CmdEsc[1] = 10;
            this.CmdEsc[2] = 10;
            this.CmdEsc[3] = 10;

            // ESC (27) followed by '@' is the ESC/POS initialize command.
            this.CmdInicializar = Convert.ToString((char)27) + "@";

        }

        public byte[] CmdEsc
        {
            get { return cmdEsc; }
            set { cmdEsc = value; }
        }

        public string CmdInicializar
        {
            get { return cmdInicializar; }
            set { cmdInicializar = value; }
        }

    }
}
