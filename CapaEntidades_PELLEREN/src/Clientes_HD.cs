/*
 * Ties a client id to one numbered Huella, held both as the string HuellaST and as the byte array
 * Huella, along with a UInt32 credential number. There is no constructor, so both forms start
 * null, and nothing keeps the string and the bytes in step.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    public class Clientes_HD
    {
        int id_Cliente;
        byte nro;
        string huellaST;
        byte[] huella;
        UInt32 credencial_Nro;

        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }
        public byte Nro
        {
            get { return nro; }
            set { nro = value; }
        }
        public string HuellaST
        {
            get { return huellaST; }
            set { huellaST = value; }
        }
        public byte[] Huella
        {
            get { return huella; }
            set { huella = value; }
        }
        public UInt32 Credencial_Nro
        {
            get { return credencial_Nro; }
            set { credencial_Nro = value; }
        }
    }
}
