/*
 * Downloads a fixed-name version file from an FTP server into a local folder, takes the first
 * semicolon-separated field as the server version, and reports whether it differs from the version
 * the caller supplies. verificarNuevaVersion does the download and the comparison, and hands the
 * saved local copy to LeerVersionServidor for parsing. The server version goes back through the
 * ref parameter whether or not it differs, and the FTP credentials come from the two instance
 * fields.
 */
using System;
using System.Net;
using System.IO;

namespace CapaDatos_PELLEREN
{
    public class Version
    {
        string UsuarioFTP = "<FTP_USER>";
        string PasswordFTP = "<FTP_PASSWORD>";

        public bool verificarNuevaVersion(string pVersionActual, string pServidorFtp,
            string pRutaLocal, ref string pNuevaVersion)
        {
            bool pRetVersionNueva = false;
            string pVersionServidor = "";
            string pNombreArchivoEnServidor = "DorleDor.ver"; //aqui siempre es el nombre del soft
            // Both paths are joined by plain concatenation, so pServidorFtp and pRutaLocal must
            // already end with a separator, or the file name is glued onto the last folder name.
            string pUriCompleto = pServidorFtp + pNombreArchivoEnServidor;
            string pArchivoLocal = pRutaLocal + "DorleDor.ver"; //aqui siempre es el nombre del soft

            //DESCARGA ARCHIVO VERSION
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(pUriCompleto);
            request.KeepAlive = true;
            request.UsePassive = true;
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(UsuarioFTP, PasswordFTP);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            // Nothing here catches errors, so a missing file or a login failure throws from
            // GetResponse straight to the caller, and the comparison below never runs.
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                using (Stream sm = response.GetResponseStream())
                {
                    using (StreamReader str = new StreamReader(sm))
                    {
                        // The writer replaces any existing local copy, so only the newest download
                        // is ever parsed.
                        using (StreamWriter wr = new StreamWriter(pArchivoLocal))
                        {
                            wr.Write(str.ReadToEnd());
                            wr.Flush();
                        }
                    }
                }
            }
            //---

            //LEER ARCHIVO DESCARGADO VERSION Y ALMACENA EN pVersionServidor
            pVersionServidor = LeerVersionServidor(pArchivoLocal);
            // This is set before the comparison, so the caller gets the server version even when
            // it matches the current one.
            pNuevaVersion = pVersionServidor;
            //----

            //VERIFICA SI LA VERSION EN SERVIDOR ES DIFERENTE A LA VERSION ACTUAL
            if (pVersionServidor != pVersionActual)
            {
                pRetVersionNueva = true;
            }

            return pRetVersionNueva;
        }//---

        /// <summary>
        /// Each line overwrites the result with its text before the first ';', so the last line
        /// decides the outcome: "1.0;a" then "2.1;b" gives "2.1", a blank last line gives "", and
        /// an empty file returns "".
        /// </summary>
        public string LeerVersionServidor (string pArchivo)
        {
            string pRetVersionServidor = "";
            string lineaLeida;
            StreamReader objReader = new StreamReader(pArchivo);
            while ((lineaLeida = objReader.ReadLine()) != null)
            {
                string[] words = lineaLeida.Split(';');
                int ccrReg = 0;
                foreach (string word in words)
                {
                    ccrReg = ccrReg + 1;

                    switch (ccrReg)
                    {
                        case 1:
                            pRetVersionServidor = word;
                            break;

                        default:
                            break;
                    }
                }//fin foreach
            }

            objReader.Close();

            return pRetVersionServidor;
        }//---
    }
}
