/*
 * Holds one client record: internal and external ids, company and personal names, personal data,
 * address, tax and document numbers, account settings, dates, a credential, and extra fields. The
 * constructor leaves most strings empty and most numbers at zero, and gives Fecha_Nac and
 * Ult_Cuota_Paga the same fixed parsed date. Estado_Clave and Fecha_Contrato_Social are the only
 * fields it skips. As a result Estado_Clave starts null and Fecha_Contrato_Social starts at
 * DateTime.MinValue (0001-01-01), unlike the other two dates.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    public class Clientes
    {
        int id_Cliente;
        /// <summary>
        /// An int, not a bool like CD_Controladores_Lectores.Activo, and it starts at 0.
        /// </summary>
        int activo;
        string id_Cliente_Externo;
        string razon_Social;
        string apellido;
        string nombre;
        string sexo;
        string cP;
        string id_Provincia;
        string provincia_Descrip;
        string localidad_Descrip;
        string id_Tipo_Doc;
        /// <summary>
        /// Cuit and Doc_Nro are long because an 11-digit value such as 30000000000 exceeds
        /// int.MaxValue 2147483647.
        /// </summary>
        long cuit;
        long doc_Nro;
        string direccion;
        string tipo_Persona;
        string tipo_Domicilio;
        string estado_Clave;
        int mes_Cierre;
        DateTime fecha_Contrato_Social;
        int id_Cond_Pago;
        int id_Tipo_Cli;
        string categoria;
        DateTime fecha_Nac;
        DateTime ult_Cuota_Paga;
        /// <summary>
        /// A string here but a UInt32 in Clientes_HD. Matching a client to those rows needs a
        /// parse, which fails on text that is not a whole number from 0 to 4294967295.
        /// </summary>
        string credencial_Nro;
        string legajo;
        string datoAdicional;
        /// <summary>
        /// Edad is stored, not computed from Fecha_Nac, so the two can disagree unless the caller
        /// keeps them in step.
        /// </summary>
        int edad;
        string titular;

        public Clientes()
        {

            id_Cliente = 0;
            activo = 0;
            id_Cliente_Externo = "";
            razon_Social = "";
            apellido = "";
            nombre = "";
            // Sexo starts as "N", the only string field the constructor leaves non-empty.
            sexo = "N";
            cP = "";            
            id_Provincia = "";
            provincia_Descrip = "";
            localidad_Descrip = "";
            id_Tipo_Doc = "";
            cuit = 0;
            doc_Nro = 0;
            direccion = "";
            tipo_Persona = "";
            tipo_Domicilio = "";
            mes_Cierre = 0;
         
            id_Cond_Pago = 0;
            id_Tipo_Cli = 0;
            categoria = "";

            // Both dates parse the same fixed text with the invariant culture, so they come out
            // identical on any regional settings, with 531 read as milliseconds.
            fecha_Nac = DateTime.ParseExact("1900-01-01 01:01:01,531", "yyyy-MM-dd HH:mm:ss,fff",
                                       System.Globalization.CultureInfo.InvariantCulture);
            ult_Cuota_Paga = DateTime.ParseExact("1900-01-01 01:01:01,531", "yyyy-MM-dd HH:mm:ss,fff",
                                       System.Globalization.CultureInfo.InvariantCulture);

            credencial_Nro = "";
            legajo = "";
            datoAdicional = "";
            edad = 0;
            titular = "";
        }

        public int Id_Cliente 
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        public int Activo
        {
            get { return activo; }
            set { activo = value; }
        }

        public string Id_Cliente_Externo
        {
            get { return id_Cliente_Externo; }
            set { id_Cliente_Externo = value; }
        }

        public string Razon_Social 
        {
            get { return razon_Social; }
            set { razon_Social = value; }
        }

        public string Apellido 
        {
            get { return apellido; }
            set { apellido = value; }
        }

        public string Nombre 
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public string Sexo
        {
            get { return sexo; }
            set { sexo = value; }
        }

        public string CP
        {
            get { return cP; }
            set { cP = value; }
        }

        public string Id_Provincia
        {
            get { return id_Provincia; }
            set { id_Provincia = value; }
        }

        public string Provincia_Descrip
        {
            get { return provincia_Descrip; }
            set { provincia_Descrip = value; }
        }

        public string Localidad_Descrip
        {
            get { return localidad_Descrip; }
            set { localidad_Descrip = value; }
        }

        public string Id_Tipo_Doc
        {
            get { return id_Tipo_Doc; }
            set { id_Tipo_Doc = value; }
        }

        public long Cuit 
        {
            get { return cuit; }
            set { cuit = value; }
        }

        public long Doc_Nro
        {
            get { return doc_Nro; }
            set { doc_Nro = value; }
        }

        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        public string Tipo_Persona
        {
            get { return tipo_Persona; }
            set { tipo_Persona = value; }
        }

        public string Tipo_Domicilio
        {
            get { return tipo_Domicilio; }
            set { tipo_Domicilio = value; }
        }

        public string Estado_Clave
        {
            get { return estado_Clave; }
            set { estado_Clave= value; }
        }

        public int Mes_Cierre
        {
            get { return mes_Cierre; }
            set { mes_Cierre = value; }
        }

        public DateTime Fecha_Contrato_Social 
        {
            get { return fecha_Contrato_Social; }
            set { fecha_Contrato_Social = value; }
        }

        public int Id_Cond_Pago 
        {
            get { return id_Cond_Pago; }
            set { id_Cond_Pago = value; }
        }

        public int Id_Tipo_Cli 
        {
            get { return id_Tipo_Cli; }
            set { id_Tipo_Cli = value; }
        }

        public string Categoria 
        {
            get { return categoria; }
            set { categoria = value; }
        }   

        public DateTime Fecha_Nac
        {
            get { return fecha_Nac; }
            set { fecha_Nac = value; }
        }

        public DateTime Ult_Cuota_Paga
        {
            get { return ult_Cuota_Paga; }
            set { ult_Cuota_Paga = value; }
        }

        public string Credencial_Nro
        {
            get { return credencial_Nro; }
            set { credencial_Nro = value; }
        }

        public string Legajo
        {
            get { return legajo; }
            set { legajo = value; }
        }

        public string DatoAdicional
        {
            get { return datoAdicional; }
            set { datoAdicional = value; }
        }

        public int Edad
        {
            get { return edad; }
            set { edad = value; }
        }

        public string Titular
        {
            get { return titular; }
            set { titular = value; }
        }
    }
}
