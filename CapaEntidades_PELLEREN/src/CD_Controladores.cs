/*
 * Holds the configuration and live state of one controller. This covers its identity and access,
 * the Intelek connection settings (address, node, port, timeouts, keep-alive retries), reader and
 * external-API flags, and the most recent credential, access record and response seen. The
 * constructor fills every field and creates a fresh AccesoJallaNor, a RespuestaJallaNor and an
 * empty reader list, so no reference member starts null. Each CD_Controladores_Lectores in the
 * list also carries its own Id_Controlador, and nothing here keeps that value in step with this
 * controller's Id_Controlador.
 */
using System;
using System.Collections.Generic;

namespace CapaEntidades_PELLEREN
{
    public class CD_Controladores
    {
        int id_Controlador;
        string controlador;
        string nro_Serie;
        int id_Acceso;
        string acceso;
        /// <summary>
        /// This is a string, while AccesoJallaNor.TipoAcceso is a char, so comparing the two needs
        /// a conversion.
        /// </summary>
        string tipo; /* E Entra - S Sale  */
        char estado; /* N Normal - D Deshabilitado - P Perdida COMUNQ */
        string intelek_IP;
        /// <summary>
        /// UInt16, so node numbers run from 0 to 65535.
        /// </summary>
        UInt16 intelek_NroNodo;
        int intelek_Puerto_Host;
        int intelek_Timeout_Envio;
        /// <summary>
        /// Unlike the int send timeout this is UInt32, so assigning it from an int needs a cast and
        /// it cannot hold a negative value.
        /// </summary>
        UInt32 intelek_Timeout_Recepcion;
        int intelek_Timeout_EnvioKA;
        int intelek_Cant_ReintKA;
        string intelek_Cred_Tipo;
        bool intelek_Flag_Ent_Huella;
        bool intelek_Flag_Sal_Huella;
        bool flag_Valida_API_Externa;
        char aPI_Externa_Tipo; /*S/N*/
        bool flag_Evento;
        bool flag_AntiPassBack;
        int tiempo_Antirebote;
        bool flag_HayPing; 
        UInt32 handle;
        /// <summary>
        /// Kept as a string rather than a DateTime, and empty until set.
        /// </summary>
        string fecha_Conexion_Perdida;
        string ult_Credencial_Leida;
        DateTime ult_Credencial_Leida_Fecha;
        /// <summary>
        /// Each controller gets its own instance in the constructor. Changing one controller's last
        /// record never affects another's, unless the same object is assigned to both.
        /// </summary>
        AccesoJallaNor ult_Registro_Acceso_Leido;
        RespuestaJallaNor ult_Respuesta_Acceso_Recibida;

        /// <summary>
        /// Starts as an empty list, so code can add readers or loop over it without a null check.
        /// </summary>
        List<CD_Controladores_Lectores> lista_Lectores_Conectados;

        public CD_Controladores()
        {
            Id_Controlador = 0;
            Controlador = "";
            Nro_Serie = "";
            Id_Acceso = 0;
            Acceso = "";
            Tipo = "E"; /* E Entra - S Sale*/ 
            Estado = 'N';
            Intelek_IP = "0.0.0.0";
            Intelek_NroNodo = 0;
            // Default connection values: host port 3001, send and receive timeouts of 2000 each,
            // keep-alive send 40000, and 3 keep-alive retries.
            Intelek_Puerto_Host = 3001;
            Intelek_Timeout_Envio = 2000;
            Intelek_Timeout_Recepcion = 2000;
            Intelek_Timeout_EnvioKA = 40000;
            Intelek_Cant_ReintKA = 3;
            Intelek_Cred_Tipo = "";
            Intelek_Flag_Ent_Huella = false;
            Intelek_Flag_Sal_Huella = false;
            Flag_Valida_API_Externa = false;
            // Starts as a space, which is neither of the S or N values noted on the field.
            API_Externa_Tipo = ' ';
            Flag_Evento = false; // Se genera evento si se pasa una tarjeta que no exista o no tenga permiso
            Flag_AntiPassBack = false;
            Tiempo_Antirebote = 300; // Milisegundos, tiempo para bloquear lectura de puerto
            Flag_HayPing = false;
            Handle = 0;
            // Assigned to the field directly, not through its property; the result is the same
            // because the setter only stores the value.
            fecha_Conexion_Perdida = "";
            Ult_Credencial_Leida = "";

            // Same fixed date and invariant-culture parse as AccesoJallaNor.FechaEvento, so both
            // start equal.
            Ult_Credencial_Leida_Fecha = DateTime.ParseExact("1900-01-01 01:01:01,531", "yyyy-MM-dd HH:mm:ss,fff",
                                       System.Globalization.CultureInfo.InvariantCulture);

            Ult_Registro_Acceso_Leido = new AccesoJallaNor();
            Ult_Respuesta_Acceso_Recibida = new RespuestaJallaNor();

            Lista_Lectores_Conectados = new List<CD_Controladores_Lectores>();
        }

        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public string Controlador 
        {
            get { return controlador; }
            set { controlador = value; }
        }

        public string Nro_Serie 
        {
            get { return nro_Serie; }
            set { nro_Serie = value; }
        }

        public int Id_Acceso 
        {
            get { return id_Acceso; }
            set { id_Acceso = value; }
        }

        public string Acceso 
        {
            get { return acceso; }
            set { acceso = value; }
        }

        public string Tipo 
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public char Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        public string Intelek_IP
        {
            get { return intelek_IP; }
            set { intelek_IP= value; }
        }

        public UInt16 Intelek_NroNodo 
        {
            get { return intelek_NroNodo; }
            set { intelek_NroNodo = value; }
        }

        public int Intelek_Puerto_Host
        {
            get { return intelek_Puerto_Host; }
            set { intelek_Puerto_Host = value; }
        }

        public int Intelek_Timeout_Envio
        {
            get { return intelek_Timeout_Envio; }
            set { intelek_Timeout_Envio = value; }
        }

        public UInt32 Intelek_Timeout_Recepcion
        {
            get { return intelek_Timeout_Recepcion; }
            set { intelek_Timeout_Recepcion = value; }
        }

        public int Intelek_Timeout_EnvioKA
        {
            get { return intelek_Timeout_EnvioKA; }
            set { intelek_Timeout_EnvioKA = value; }
        }

        public int Intelek_Cant_ReintKA
        {
            get { return intelek_Cant_ReintKA; }
            set { intelek_Cant_ReintKA = value; }
        }

        public string Intelek_Cred_Tipo
        {
            get { return intelek_Cred_Tipo; }
            set { intelek_Cred_Tipo = value; }
        }

        public bool Intelek_Flag_Ent_Huella
        {
            get { return intelek_Flag_Ent_Huella; }
            set { intelek_Flag_Ent_Huella = value; }
        }

        public bool Intelek_Flag_Sal_Huella
        {
            get { return intelek_Flag_Sal_Huella; }
            set { intelek_Flag_Sal_Huella = value; }
        }

        public bool Flag_Valida_API_Externa
        {
            get { return flag_Valida_API_Externa; }
            set { flag_Valida_API_Externa = value; }
        }

        public char API_Externa_Tipo
        {
            get { return aPI_Externa_Tipo; }
            set { aPI_Externa_Tipo = value; }
        }

        public bool Flag_Evento
        {
            get { return flag_Evento; }
            set { flag_Evento = value; }
        }

        public bool Flag_AntiPassBack
        {
            get { return flag_AntiPassBack; }
            set { flag_AntiPassBack = value; }
        }

        public int Tiempo_Antirebote
        {
            get { return tiempo_Antirebote; }
            set { tiempo_Antirebote = value; }
        }

        public bool Flag_HayPing
        {
            get { return flag_HayPing; }
            set { flag_HayPing = value; }
        }

        public UInt32 Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        public string Fecha_Conexion_Perdida
        {
            get { return fecha_Conexion_Perdida; }
            set { fecha_Conexion_Perdida = value; }
        }

        public string Ult_Credencial_Leida
        {
            get { return ult_Credencial_Leida; }
            set { ult_Credencial_Leida = value; }
        }

        public DateTime Ult_Credencial_Leida_Fecha
        {
            get { return ult_Credencial_Leida_Fecha; }
            set { ult_Credencial_Leida_Fecha = value; }
        }

        public AccesoJallaNor Ult_Registro_Acceso_Leido 
        {
            get { return ult_Registro_Acceso_Leido; }
            set { ult_Registro_Acceso_Leido = value; }
        }

        public RespuestaJallaNor Ult_Respuesta_Acceso_Recibida
        {
            get { return ult_Respuesta_Acceso_Recibida; }
            set { ult_Respuesta_Acceso_Recibida = value; }
        }

        public List<CD_Controladores_Lectores> Lista_Lectores_Conectados 
        {
            get { return lista_Lectores_Conectados; }
            // The setter accepts any list, including null, which would replace the empty list the
            // constructor provides.
            set { lista_Lectores_Conectados = value; }
        }

    }
}
