/*
 * Checks only name resolution: each method returns true when a DNS lookup succeeds and false on
 * any exception, including a null host name, and no connection is opened.
 */
namespace CapaLogica_PELLEREN
{
    using System.Net;

    public class Internet
    {
        public bool hayInternet()
        {
            try
            {
                IPHostEntry host = Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool hostPostActivo(string pHost)
        {
            try
            {
                IPHostEntry host = Dns.GetHostEntry(pHost);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
