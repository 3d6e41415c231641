/*
 * These tests call each data-layer action through the layer's own classes against the local server
 * configured by Servidor.Config, and assert on the values the layer maps from the responses. Every
 * test builds fresh layer objects and shares only the cfg settings. One test writes a credential,
 * so server state carries into later calls. The last test checks how a non-200 status surfaces as
 * an exception.
 */
using System;
using System.Linq;
using Xunit;
using Datos = CapaDatos_PELLEREN;

namespace CleverControl.Tests
{
    /// <summary>
    /// Each action the first commit's data layer calls, through that layer, against the stand-in.
    /// </summary>
    public class ServidorAccionesTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own config with
        /// the default token.
        /// </summary>
        readonly CapaEntidades_PELLEREN.ConfiguracionesApp cfg = Servidor.Config();

        [Fact]
        public void Login_DevuelveElUsuarioYSuPermiso()
        {
            var login = new Datos.LoginUsuarios();

            // Right password yields 1 and wrong password yields 0, so a failed login is a return
            // value rather than an exception.
            Assert.Equal(1, login.LoginUsuarioPOST("portero", "portero123", cfg));
            Assert.Equal(0, login.LoginUsuarioPOST("portero", "mala", cfg));
            Assert.Equal(1, login.AccesoAPermisoSCAPOST(1, cfg));
            Assert.Equal(0, login.AccesoAPermisoSCAPOST(2, cfg));
        }

        [Fact]
        public void FotoCliente_EsBase64SinPrefijo_YVaciaSinFoto()
        {
            var fotos = new Datos.Clientes_Fotos();

            // FromBase64String would throw on any prefix before the data, so decoding the whole
            // string and reading byte 0 proves the value is bare base64.
            Assert.Equal(0x89, Convert.FromBase64String(fotos.ObtenerFotoClientePOST(1, cfg))[0]);
            Assert.Equal("", fotos.ObtenerFotoClientePOST(4, cfg));
        }

        [Fact]
        public void BuscarClientes_PorDocumentoNombreONroSocio_YVacioSiNoHay()
        {
            var clientes = new Datos.Clientes();

            // An empty name and member number with a nonzero document searches by document alone.
            Assert.Equal("PEREZ, JUAN", clientes.BuscarClientes("", "", 20111222, cfg).Single().Razon_Social);
            // Lowercase input still matches the three uppercase PEREZ entries, so the name search
            // ignores case here.
            Assert.Equal(3, clientes.BuscarClientes("perez", "", 0, cfg).Count);
            var ana = clientes.BuscarClientes("", "1004", 0, cfg).Single();
            Assert.Equal(new DateTime(1975, 11, 30), ana.Fecha_Nac);
            Assert.Empty(clientes.BuscarClientes("NADIE", "", 0, cfg));
        }

        [Fact]
        public void GrabarNuevaCredencial_QuedaEnElCliente()
        {
            var clientes = new Datos.Clientes();

            clientes.GrabarNuevaCredencialPOST(6, "0A0B0C0D", cfg);

            // Re-reading client 6 by member number 1006 confirms the write reached the server
            // rather than only the local object.
            Assert.Equal("0A0B0C0D", clientes.BuscarClientes("", "1006", 0, cfg).Single().Credencial_Nro);
            // Assert.Throws needs exactly Exception, not a subtype, so the layer must wrap the 404
            // in a plain Exception.
            var ex = Assert.Throws<Exception>(() => clientes.GrabarNuevaCredencialPOST(999, "1", cfg));
            Assert.Contains("Status: 404", ex.Message);
        }

        [Fact]
        public void SqlQuery_TraerClienteConTitularYGrupoFamiliar()
        {
            var clientes = new Datos.Clientes();

            var maria = clientes.TraerCliente(2, cfg);
            Assert.Equal("MARIA", maria.Nombre);
            Assert.Equal("(1001) PEREZ, JUAN", maria.Titular);
            Assert.Equal("SOCIO ACTIVO", maria.Categoria);
            Assert.True(maria.Edad > 40);
            Assert.Equal("", clientes.TraerCliente(1, cfg).Titular);
            // An unknown id returns an object with empty fields instead of null or an exception.
            Assert.Equal("", clientes.TraerCliente(999, cfg).Apellido);

            var grupo = clientes.BuscarGrupoFamiliar(3, cfg);
            // Ids are sorted before comparing because the server's order is not part of the
            // contract.
            Assert.Equal(new[] { 1, 2, 3 }, grupo.Select(c => c.Id_Cliente).OrderBy(i => i));
            Assert.All(grupo, c => Assert.Equal("DNI", c.Id_Tipo_Doc));
            Assert.Empty(clientes.BuscarGrupoFamiliar(999, cfg));
        }

        [Fact]
        public void SqlQuery_ListaBlancaYEncabezado()
        {
            // The second argument is a comma-separated list of access ids. Clients 4 and 5 must be
            // left out of it.
            var lista = new Datos.ListasBlancas().TraerListasBlancasPOST(cfg, "1,2");

            Assert.Contains(lista, lb => lb.Id_Cliente == 1 && lb.Credencial_Nro_Intelektron == 305419896 && lb.Id_Acceso == 2);
            Assert.DoesNotContain(lista, lb => lb.Id_Cliente == 4 || lb.Id_Cliente == 5);
            Assert.Empty(new Datos.ListasBlancas().TraerListasBlancasPOST(cfg, "9"));
            Assert.Equal("CLUB DE PRUEBA - Av. Siempreviva 742", new Datos.Empresas_Unid_Negocios().Encabezado_Rpt("1", cfg));
        }

        [Fact]
        public void TokenQr_EsNuevoEnCadaPedido()
        {
            var links = new Datos.Clientes_Links();

            string url = links.Generar_Token_Acceso(1, cfg);

            Assert.StartsWith("http://127.0.0.1:8089/qr/", url);
            // Two calls for the same client must give different URLs.
            Assert.NotEqual(url, links.Generar_Token_Acceso(1, cfg));
        }

        [Fact]
        public void ValidarSocioExterno_ParametroYCategorias()
        {
            var api = new Datos.JallaNor_API_Welvilor();

            Assert.True(api.API_Welvilor_Validar_SocioPOST(1, cfg));
            Assert.False(api.API_Welvilor_Validar_SocioPOST(6, cfg));
            Assert.Equal("5", new Datos.xParametros().XParamPOST("SCA_Tiempo_Mensaje", cfg));
            var categorias = new Datos.Clientes_Tipos().ObtenerListaCategoriasSeleccionablesPOST(1, cfg);
            Assert.Contains(categorias, c => c.Id_Tipo_Cli == 2 && c.Descripcion == "VISITANTES");
            Assert.DoesNotContain(categorias, c => c.Id_Tipo_Cli == 0);
        }

        [Fact]
        public void StatusDistintoDe200_LlegaComoExcepcionDeLaCapa()
        {
            // Token MALO makes the server answer 401.
            var ex = Assert.Throws<Exception>(() => new Datos.xParametros().XParamPOST("SCA_Tiempo_Mensaje", Servidor.Config("MALO")));

            // The message nests twice. The layer wraps the POST error text inside a second prefix
            // naming the same method.
            Assert.Equal("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: XParamPOST. Excepción General. Detalle: Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: XParamPOST. Excepción Rta POST. Detalle: Status: 401 - Mensaje: Token invalido", ex.Message);
        }
    }
}
