/*
 * Reads the local fingerprint file into entity objects, one per line, and can filter them by card
 * number against a whitelist or copy a list into a DataTable. TraerHuellasDesdeArch does the
 * parsing. The whitelist method filters its result, and ListaHuellasADataTable accepts either
 * list. LectorHuellas turns the hex template text into bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace CapaDatos_PELLEREN
{
    /// <summary>
    /// The local fingerprint file: one line a template, "Credencial;Nro;Huella" with the card in
    /// its Intelektron decimal form and the template as hex text.
    /// </summary>
    public class ArchHuellas
    {
        public List<CapaEntidades_PELLEREN.ArchHuellas> TraerHuellasDesdeArch(string pArchivo)
        {
            List<CapaEntidades_PELLEREN.ArchHuellas> ret = new List<CapaEntidades_PELLEREN.ArchHuellas>();
            LectorHuellas ObjLectorHuellas = new LectorHuellas();

            string strLinea;

            StreamReader fichero = new StreamReader(pArchivo);

            // Each line yields one entry, even an empty or short one. An empty line fails at the
            // card conversion, because Split returns a single empty part and Convert.ToUInt32("")
            // throws FormatException.
            while ((strLinea = fichero.ReadLine()) != null)
            {
                CapaEntidades_PELLEREN.ArchHuellas ah = new CapaEntidades_PELLEREN.ArchHuellas();

                string[] partes = strLinea.Split(';');

                // ind counts parts from 1, so a part's position picks its field. Parts after the
                // third are ignored, and a line with fewer than three leaves the later fields at
                // their defaults.
                int ind = 0;
                foreach (string parte in partes)
                {
                    ind += 1;
                    switch (ind)
                    {
                        case 1: //--1er_dato: Nro Credencial
                            {
                                // Leading zeros are dropped: "0012345678" becomes 12345678.
                                // Non-digits throw FormatException, and values above 4294967295
                                // throw OverflowException.
                                ah.Credencial_nro_Intelektron = Convert.ToUInt32(parte); break;
                            }
                        case 2: //--2do_dato: Nro de Huella
                            {
                                // Only 0 to 255 fits a byte; any other number throws
                                // OverflowException.
                                ah.Nro = Convert.ToByte(parte); break;
                            }
                        case 3: //--3er_dato: Huella
                            {
                                ah.Huella = ObjLectorHuellas.ConvertirHexStringAByteArray(parte); break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }

                ret.Add(ah);
            }

            fichero.Close();

            return ret;
        }

        /// <summary>
        /// Keeps only the templates whose card is on the whitelist.
        /// </summary>
        public List<CapaEntidades_PELLEREN.ArchHuellas> TraerHuellasDesdeArchSoloEnListaBlanca(string pArchivo, List<CapaEntidades_PELLEREN.ListasBlancas> pListaBlanca)
        {
            // Each template scans the whole whitelist for its card number. The file's order is
            // kept, and a card listed twice in the file keeps both templates.
            return TraerHuellasDesdeArch(pArchivo).FindAll(h => pListaBlanca.Exists(lb => lb.Credencial_Nro_Intelektron == h.Credencial_nro_Intelektron));
        }

        public DataTable ListaHuellasADataTable(List<CapaEntidades_PELLEREN.ArchHuellas> pListaHuellas)
        {
            DataTable Tabla = new DataTable();

            // Column names and types match the entity's fields, so each row holds the same three
            // values, with Huella stored as the byte array itself.
            Tabla.Columns.Add("Credencial_nro_Intelektron", typeof(uint));
            Tabla.Columns.Add("Nro", typeof(byte));
            Tabla.Columns.Add("Huella", typeof(byte[]));

            foreach (CapaEntidades_PELLEREN.ArchHuellas ah in pListaHuellas)
            {
                Tabla.Rows.Add(ah.Credencial_nro_Intelektron, ah.Nro, ah.Huella);
            }

            return Tabla;
        }
    }
}
