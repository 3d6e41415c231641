/*
 * Checks two data-layer parsers that need no server. The whitelist file reader splits each line on
 * ';' into id, name, numeric card and an optional message. The hex-text converter turns digit
 * pairs into bytes.
 */
using System;
using System.IO;
using Xunit;

namespace CleverControl.Tests
{
    /// <summary>
    /// Data-layer work that needs no server: the whitelist file and the fingerprint hex text.
    /// </summary>
    public class CapaDatosArchivosTests
    {
        [Fact]
        public void ListaBlancaDesdeArchivo_LeeCadaLineaEnSusCampos()
        {
            string archivo = Path.GetTempFileName();
            File.WriteAllLines(archivo, new[] { "15;PEREZ JUAN;305419896;Bienvenido", "16;GOMEZ ANA;11" });

            var lista = new CapaDatos_PELLEREN.ListasBlancas().TraerListaBlancaDesdeArch(archivo);

            Assert.Equal(2, lista.Count);
            Assert.Equal(15, lista[0].Id_Cliente);
            Assert.Equal("PEREZ JUAN", lista[0].Razon_Social);
            Assert.Equal(305419896L, lista[0].Credencial_Nro_Intelektron);
            Assert.Equal("Bienvenido", lista[0].Mensaje);
            // A line with only three fields gets an empty message rather than null.
            Assert.Equal("", lista[1].Mensaje);
            File.Delete(archivo);
        }

        [Fact]
        public void HexAByteArray_ConvierteParesYRechazaLargoImpar()
        {
            var lector = new CapaDatos_PELLEREN.LectorHuellas();

            // Each pair of digits becomes one byte in order, and lower-case digits are accepted.
            Assert.Equal(new byte[] { 0x0A, 0xFF, 0x10 }, lector.ConvertirHexStringAByteArray("0aff10"));
            // An odd digit count, like the three in "ABC", throws a plain Exception carrying this
            // message.
            var ex = Assert.Throws<Exception>(() => lector.ConvertirHexStringAByteArray("ABC"));
            Assert.Equal("La cantidad de caracteres no puede ser impar", ex.Message);
        }
    }
}
