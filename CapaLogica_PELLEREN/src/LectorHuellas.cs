/*
 * Passes hex-string conversion and template rotation to the data-layer class of the same name, and
 * wraps any error in a message with a prefix.
 */
using System;

using CapaDatos_PELLEREN;
namespace CapaLogica_PELLEREN
{
    public class LectorHuellas 
    {
        private CapaDatos_PELLEREN.LectorHuellas ObjDatosLectorHuellas = new CapaDatos_PELLEREN.LectorHuellas();

        public Byte[] ConvertirHexStringAByteArray(String pStringHexa)
        {
            try
            {
                return ObjDatosLectorHuellas.ConvertirHexStringAByteArray(pStringHexa);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: LectorHuellas. Metodo: ConvertirHexStringAByteArray. Excepción General. Detalle: " + x.Message);
            }
        }

        public Byte[] RotarTemplate(Byte[] pTemplate, int pTamTemplate)
        {
            try
            {
                // Anything the data layer returns is ignored; the method returns the same array it
                // received.
                ObjDatosLectorHuellas.RotarTemplate(pTemplate, pTamTemplate);
            }
            catch (Exception x)
            {
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: LectorHuellas. Metodo: RotarTemplate. Excepción General. Detalle: " + x.Message);
            }
            return pTemplate;
        }
    }
}
