// Stand-in for the Suprema fingerprint SDK, which no registry serves. It holds only the member
// that CapaDatos_PELLEREN.LectorHuellas calls; the real matcher is a device SDK and is not rebuilt.
namespace Suprema
{
    public class UFMatcher
    {
        /// <summary>
        /// The real SDK turns the template in place for the reader's orientation. This stand-in
        /// leaves the template as it is.
        /// </summary>
        public void RotateTemplate(byte[] pTemplate, int pTamTemplate)
        {
        }
    }
}
