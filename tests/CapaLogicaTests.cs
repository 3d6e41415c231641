/*
 * Exercises CapaLogica_PELLEREN against the server that cfg points to, plus FTP and temporary
 * local files. xUnit builds one class instance per test, so cfg and jallaNor are fresh each time.
 * Data written on the server stays there across tests, which run in no fixed order, so tests that
 * count accesses take a count first and compare against it. The expected ids, tags and names are
 * the data the server must hold, e.g. client 1 enabled and client 4 refused for an unpaid fee.
 */
using System;
using System.IO;
using System.Linq;
using CapaEntidades_PELLEREN;
using Xunit;
using Logica = CapaLogica_PELLEREN;

namespace CleverControl.Tests
{
    /// <summary>
    /// The logic layer the screens rest on, against the stand-in server.
    /// </summary>
    public class CapaLogicaTests
    {
        /// <summary>
        /// Re-read for each test; FotoDelSocio changes two of its values, which stay within that
        /// test's instance.
        /// </summary>
        readonly ConfiguracionesApp cfg = Servidor.Config();
        readonly Logica.JallaNor jallaNor = new Logica.JallaNor();

        /// <summary>
        /// Builds an attempt at controller 1 whose tag may be a card number, a document number or a
        /// scanned ID-card barcode, as the tests below send.
        /// </summary>
        AccesoJallaNor Acceso(string pTag)
        {
            return new AccesoJallaNor { Id_Controlador = 1, Tag = pTag };
        }

        [Fact]
        public void Controlador_ConocidoPorNroSerie_YDesconocidoEnCero()
        {
            Assert.Equal(1, jallaNor.ObtenerNroControladorPOST("CM-0001", cfg).Id_Controlador);
            // An unknown serial number gives Id_Controlador 0 rather than an exception, and the
            // POST2 form returns the id as a plain int.
            Assert.Equal(0, jallaNor.ObtenerNroControladorPOST("NO-EXISTE", cfg).Id_Controlador);
            Assert.Equal(2, jallaNor.ObtenerNroControladorPOST2("CM-0002", cfg));
        }

        [Fact]
        public void Acceso_Habilitado_QuedaEnUltimosAccesos()
        {
            RespuestaJallaNor rta = jallaNor.RegistrarAccesoPOST(Acceso("78563412"), cfg);

            Assert.Equal(1, rta.Flag_Habilitado);
            Assert.StartsWith("Habilitado. ", rta.Mensaje);
            Assert.Equal(1, rta.Id_Cliente);
            Assert.NotEqual("", rta.Foto);
            Assert.Equal(5, rta.Tiempo_Mensaje);
            // The second argument of ObtenerUltimosAccesos selects the client, as the visit and
            // forced-entry tests show, and the newest entry is expected first.
            Assert.Equal("HABILITADO", jallaNor.ObtenerUltimosAccesos(cfg, 1).First().Resultado);
        }

        [Fact]
        public void Acceso_PersonaDesconocida_PorTarjetaOEscaneoDelDNI()
        {
            // An unknown card and a barcode whose document is not on file both give the same
            // refusal with client 0.
            foreach (string dato in new[] { "FFFFFFFF", "00555\"MORAN\"JOSE\"M\"35111222\"A\"03/03/1993\"01/01/2015" })
            {
                RespuestaJallaNor rta = jallaNor.RegistrarAccesoPOST(Acceso(dato), cfg);

                Assert.Equal(0, rta.Flag_Habilitado);
                Assert.Equal("La Persona es inválida", rta.Mensaje);
                Assert.Equal(0, rta.Id_Cliente);
            }
        }

        [Fact]
        public void Acceso_RechazadoPorCuotaEInactivo_PorDocumentoOEscaneoDelDNI()
        {
            RespuestaJallaNor impaga = jallaNor.RegistrarAccesoPOST(Acceso("18999888"), cfg);
            RespuestaJallaNor inactivo = jallaNor.RegistrarAccesoPOST(Acceso("55667788"), cfg);
            // Both layouts of the ID card's barcode carry her document number.
            string escaneo = "00444\"GOMEZ\"ANA\"F\"18999888\"A\"30/11/1975\"01/01/2015";
            // A leading empty item makes the joined text start with a quote. Here the document
            // sits in the second field after a leading F, whereas in the layout above it is the
            // fifth field.
            string escaneoAnterior = string.Join("\"", "", "F18999888", "A", "1", "GOMEZ", "ANA", "ARGENTINA", "30/11/1975", "F", "", "", "", "", "", "");
            Assert.Equal(4, jallaNor.RegistrarAccesoPOST(Acceso(escaneo), cfg).Id_Cliente);
            Assert.Equal(4, jallaNor.RegistrarAccesoPOST(Acceso(escaneoAnterior), cfg).Id_Cliente);

            // A refusal still names the person, client 4, but comes with an empty photo, unlike
            // the enabled case.
            Assert.Equal(0, impaga.Flag_Habilitado);
            Assert.Equal(4, impaga.Id_Cliente);
            Assert.StartsWith("Cuota impaga", impaga.Mensaje);
            Assert.Equal("", impaga.Foto);
            Assert.Equal("Socio inactivo", inactivo.Mensaje);
        }

        [Fact]
        public void AccesoSinGrabado_ContestaSinRegistrar()
        {
            // Counted first because accesses from other tests remain. Client 2 owns tag A1B2C3D4,
            // which a later test finds even in lower case.
            int antes = jallaNor.ObtenerUltimosAccesos(cfg, 2).Count;

            Assert.Equal(1, jallaNor.RegistrarAcceso_SinGrabadoPOST(Acceso("A1B2C3D4"), cfg).Flag_Habilitado);
            // An unchanged count shows the answer was computed without being stored.
            Assert.Equal(antes, jallaNor.ObtenerUltimosAccesos(cfg, 2).Count);
        }

        [Fact]
        public void SQLServer_MotorActivo_YClientesConCredencialDeOchoCaracteres()
        {
            // These tests call the forms without the POST suffix, which take no cfg.
            Assert.True(new Logica.MotorBaseDatos().motorBaseDatosActivo());

            var filas = new Logica.Clientes().TraerTodo().Rows.Cast<System.Data.DataRow>().ToList();

            // Client 1's two credential columns agree as numbers: 305419896 is 0x12345678, and its
            // four bytes reversed read 78563412, the layout the credential conversion test checks.
            Assert.All(filas, f => Assert.Equal(8, f["Credencial_Nro"].ToString().Length));
            Assert.Contains(filas, f => (int)f["Id_Cliente"] == 1 && (string)f["Credencial_Nro"] == "78563412" && (string)f["Credencial_Nro_Intelek"] == "305419896");
            // Client 5 is expected not to be listed at all.
            Assert.DoesNotContain(filas, f => (int)f["Id_Cliente"] == 5);
        }

        [Fact]
        public void SQLServer_Acceso_SoloElGrabadoQuedaEnUltimosAccesos()
        {
            int antes = jallaNor.ObtenerUltimosAccesos(cfg, 1).Count;

            RespuestaJallaNor rta = jallaNor.RegistrarAcceso(Acceso("78563412"));
            Assert.Equal(antes + 1, jallaNor.ObtenerUltimosAccesos(cfg, 1).Count);
            RespuestaJallaNor sinGrabado = jallaNor.RegistrarAcceso_SinGrabado(Acceso("78563412"));

            // The stored call raised the count by one. The unstored call left it there, yet
            // answers with the same message and client.
            Assert.Equal(antes + 1, jallaNor.ObtenerUltimosAccesos(cfg, 1).Count);
            Assert.Equal(1, rta.Flag_Habilitado);
            Assert.Equal("PEREZ, JUAN", rta.Ape_Nom);
            Assert.Equal(rta.Mensaje, sinGrabado.Mensaje);
            Assert.Equal(1, sinGrabado.Id_Cliente);
        }

        [Fact]
        public void SQLServer_ControladorPorNroSerie_YNombreDelCliente()
        {
            Assert.Equal(1, jallaNor.ObtenerNroControlador("CM-0001", "127.0.0.1").Id_Controlador);
            Assert.Equal(0, jallaNor.ObtenerNroControlador2("NO-EXISTE", "127.0.0.1"));
            Assert.Equal("PEREZ, JUAN", jallaNor.ObtenerApeNomCliente(1));
        }

        [Fact]
        public void Visita_RegistraLaPersonaYLaDejaHabilitada()
        {
            Visita visita = new Visita { Doc_Nro = 41222333, Apellido = "ROSSI", Nombre = "LUIS", Id_Tipo_Cli = 2, MotivoIngreso = "Proveedor", Id_Controlador = 1, Credencial_Nro = "CAFE0001" };

            int id = jallaNor.RegistrarVisitaPOST(visita, cfg);

            // A visitor gets a new client id above 100, which is found again by document number.
            // The name reads surname, comma, first name, and the visit is logged once as VISITA.
            // Its credential then opens the door.
            Assert.True(id > 100);
            Assert.Equal(id, jallaNor.ObtenerId_ClientePOST("41222333", cfg));
            Assert.Equal("ROSSI, LUIS", jallaNor.ObtenerApeNomClientePOST(id, cfg));
            Assert.Equal("VISITA", jallaNor.ObtenerUltimosAccesos(cfg, id).Single().Resultado);
            Assert.Equal(1, jallaNor.RegistrarAccesoPOST(Acceso("CAFE0001"), cfg).Flag_Habilitado);
        }

        [Fact]
        public void IngresoForzado_SeRegistraConSuMotivo()
        {
            Patente patente = new Patente { Id_Cliente = 4, Id_Controlador = 1, MotivoIngreso = "Autorizado por comisión", Id_CD_Motivo = 3, Flag_Permite_Paso = 1 };

            // With 1 as last argument the new record's id comes back as text, with 0 an empty
            // string. The newest entry for client 4 is then FORZADO, with the reason prefixed by
            // "Ingreso forzado: ". frmPermitirAcceso passes 1.
            string id = jallaNor.RegistrarPatentePOST(patente, cfg, 1);

            Assert.True(int.Parse(id) > 0);
            Assert.Equal("", jallaNor.RegistrarPatentePOST(patente, cfg, 0));
            Ultimos_Acceso ultimo = jallaNor.ObtenerUltimosAccesos(cfg, 4).First();
            Assert.Equal("FORZADO", ultimo.Resultado);
            Assert.Equal("Ingreso forzado: Autorizado por comisión", ultimo.Motivo);
        }

        [Fact]
        public void MotivosSeleccionables()
        {
            var motivos = new Logica.CD_Motivos().ObtenerListaMotivosHabilitacionSeleccionablesPOST(cfg);

            // Id_CD_Motivo and Descripcion are the properties frmVisitaMotivoIngreso binds its
            // drop-down to.
            Assert.Equal(new[] { 1, 2, 3 }, motivos.Select(m => m.Id_CD_Motivo));
            Assert.Equal("Proveedor", motivos[1].Descripcion);
        }

        [Fact]
        public void DatosDelCliente_NombreDatosAdicionalesEId()
        {
            Assert.Equal("PEREZ, JUAN", jallaNor.ObtenerApeNomClientePOST(1, cfg));
            // Client 0 gives an empty name rather than an error, and additional data arrives as
            // entries joined by "$#". The id lookup takes a document or a credential, ignores
            // case, and gives 0 when nothing matches.
            Assert.Equal("", jallaNor.ObtenerApeNomClientePOST(0, cfg));
            Assert.Equal("Pileta: habilitada$#Gimnasio: apto medico vencido", jallaNor.ObtenerDatosAdicionalesPOST(1, cfg));
            Assert.Equal(2, jallaNor.ObtenerId_ClientePOST("a1b2c3d4", cfg));
            Assert.Equal(0, jallaNor.ObtenerId_ClientePOST("NADA", cfg));
        }

        [Fact]
        public void Reportes_UltimosAccesosYLogPorAcceso()
        {
            jallaNor.RegistrarAccesoPOST(Acceso("78563412"), cfg);
            jallaNor.RegistrarLogErrorPOST("Sin conexion con el molinete", "ERROR", 2, cfg);
            jallaNor.RegistrarLogErrorPOST("Reinicio", "INFO", cfg);

            var global = jallaNor.CP_CD_ES_Rpt_Global_Ult_Accesos_POST(cfg, 1);
            Assert.Single(global);
            Assert.Equal("PUESTO MANUAL 1", global[0].Controlador);
            Assert.Empty(jallaNor.CP_CD_ES_Rpt_Global_Ult_Accesos_POST(cfg, 5, 2));
            Assert.Equal("ACCESO PRINCIPAL", jallaNor.CP_CD_ES_Rpt_Global_Ult_Accesos_Filtro_POST(cfg, 3, 1)[0].Acceso);
            // Only the ERROR entry, logged with 2, is expected back from the detailed query with
            // 10 and 2; the INFO entry was logged without that number.
            Assert.Equal("Sin conexion con el molinete", jallaNor.CP_CD_LOG_Detallado_Ult_Accesos_POST(cfg, 10, 2).Single().Descripcion);
        }

        [Fact]
        public void NovedadesYHuellas_TrasCambiarLaCredencial()
        {
            // Re-saving client 1's current credential is expected to put client 1 into controller
            // 2's news with Flag_Tiene_Huella 1. The fingerprint then comes back as raw bytes, and
            // the card as the unsigned number 305419896.
            new Logica.Clientes().GrabarNuevaCredencialPOST(1, "78563412", cfg);

            var novedades = jallaNor.DescargarNovedadesPOST(cfg, "2");
            Assert.Contains(novedades, n => n.Id_Controlador == 2 && n.Id_Cliente == 1 && n.Flag_Tiene_Huella == 1);
            var huellas = jallaNor.Descargar_Clientes_HuellasPOST(cfg, 1, "");
            Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D }, huellas[0].Huella);
            Assert.Equal(305419896u, huellas[0].Credencial_Nro);
        }

        [Fact]
        public void AccesosControladoresYLectores()
        {
            var accesos = new Logica.CD_Accesos().TraerAccesosIntelektron(cfg);
            var controladores = new Logica.CD_Controladores().TraerControladoresIntelektron(cfg);
            var lectores = new Logica.CD_Controladores_Lectores().TraerLectores_Controladores(cfg, 2);

            // Each list is checked through one known entry only, so other entries may vary.
            Assert.Equal(1, accesos.Single(a => a.Id_Acceso == 1).Cant_Controladores_Conectados);
            Assert.Equal("ACCESO PILETA", controladores.Single(c => c.Nro_Serie == "CM-0002").Acceso);
            Assert.Equal("WGD1", lectores.Single().Sentido_Acceso);
        }

        [Fact]
        public void ArchivoDeHuellas_SoloLasDeLaListaBlanca()
        {
            string archivo = Path.GetTempFileName();
            // Each line holds a card number, a second field and hex fingerprint data. Only card
            // 305419896 is in controller 1's whitelist, so the plain read keeps two lines and the
            // filtered one keeps one. Its hex 0A0B becomes two bytes in the DataTable's Huella
            // column.
            File.WriteAllLines(archivo, new[] { "305419896;1;0A0B", "11;2;FF" });
            var listaBlanca = new Logica.ListasBlancas().TraerListasBlancasPOST(cfg, "1");
            var arch = new Logica.ArchHuellas();

            var huellas = arch.TraerHuellasDesdeArchSoloEnListaBlanca(archivo, listaBlanca);

            Assert.Equal(2, arch.TraerHuellasDesdeArch(archivo).Count);
            Assert.Equal(305419896u, huellas.Single().Credencial_nro_Intelektron);
            Assert.Equal(new byte[] { 0x0A, 0x0B }, (byte[])arch.ListaHuellasADataTable(huellas).Rows[0]["Huella"]);
            File.Delete(archivo);
        }

        [Fact]
        public void CadenaDecimal_TresDigitosPorByte_IdaYVuelta()
        {
            var hexa = new Logica.Hexadecimal();
            byte[] bytes = { 7, 65, 255 };

            // Input is three decimal digits per byte, here split by a space. The round trip covers
            // a one-digit value, 7, and the top value, 255.
            Assert.Equal(new byte[] { 65, 66 }, hexa.ConvertirCadenaDecimalAArrayByte("065 066"));
            Assert.Equal(bytes, hexa.ConvertirCadenaDecimalAArrayByte(hexa.ConvertirArrayByteACadenaDecimal(bytes)));
        }

        [Fact]
        public void CredencialDeCincoDigitosHexa_YFechaDeAnioDeUnDigito()
        {
            var lector = new Logica.LectorCredenciales();
            // 70000 = 0x11170: padded to four bytes, then the bytes reversed.
            Assert.Equal("70110100", lector.ConvertirFormatoCredencialDECaHEX(70000));
            Assert.Equal("70110100", lector.ConvertirFormatoH08(70000));
            Assert.Equal("70110100", lector.ConvertirFormatoH14(70000));

            // A one-digit year counts from 2000, so year 5 gives 2005.
            Assert.Equal(new DateTime(2005, 3, 4), lector.FechaToDateTime(new Estructuras.Fecha { year = 5, month = 3, day = 4 }));
            // Converting with true and then back must keep the date unchanged.
            Assert.Equal(new DateTime(2005, 3, 4), Logica.Estructuras.FechaToDateTime(Logica.Estructuras.DateTimeToFecha(new DateTime(2005, 3, 4), true)));
        }

        [Fact]
        public void FotoDelSocio_LlegaDesdeElServidorFTP()
        {
            cfg.ServidorLB = "ftp://127.0.0.1/";
            cfg.RutaLocalListaBlanca = Path.GetTempPath();

            string foto = new Logica.Clientes().DescargarFotoDesdeFTP("socios/7856 3412.jpg", cfg, "usuario", "clave");

            // The photo is saved as fotoactual.jpg in RutaLocalListaBlanca, not under the remote
            // name.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "fotoactual.jpg"), foto);
            // The relative path climbs four folders from the test's working directory to reach the
            // file served over FTP.
            Assert.Equal(File.ReadAllBytes("../../../../stubs/ftp/raiz/fotos/78563412.jpg"), File.ReadAllBytes(foto));
        }

        [Fact]
        public void Version_NuevaSoloSiLaDelServidorFTPEsOtra()
        {
            var version = new Logica.Version();
            string nueva = "";

            // A local version that differs returns true and sets nueva, through ref, to the
            // server's version. The same version returns false.
            Assert.True(version.verificarNuevaVersion("1.0.0", "ftp://127.0.0.1/", Path.GetTempPath(), ref nueva));
            Assert.Equal("2.0.1", nueva);
            Assert.False(version.verificarNuevaVersion("2.0.1", "ftp://127.0.0.1/", Path.GetTempPath(), ref nueva));
        }
    }
}
