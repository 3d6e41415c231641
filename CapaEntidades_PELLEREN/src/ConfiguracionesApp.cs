/*
 * Holds the application's settings as one mutable object: each private field is paired with a
 * public property whose getter returns it and whose setter stores the incoming value with no
 * check, conversion or side effect. The constructor gives a few fields non-default starting
 * values. Every other field starts at the C# default (0 for numbers, false for flags, null for
 * strings, DateTime.MinValue for dates) until a caller assigns it. Nothing in the class loads,
 * saves or validates the values, so the order in which properties are set does not matter and the
 * last assignment wins.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    /// <summary>
    /// All state is per instance and there are no static members, so each ConfiguracionesApp object
    /// carries its own copy of the settings; handing the same instance to several components lets a
    /// change made by one be seen by all of them.
    /// </summary>
    public class ConfiguracionesApp
    {
        /// <summary>
        /// Fields with no initializer and no constructor assignment start at the C# default, so for
        /// example the port number reads 0 until a caller sets PlacaIntelektronPuerto.
        /// </summary>
        int placaIntelektronPuerto;        
        /// <summary>
        /// This timeout, the KA timeout and retry count, and the send and receive timeouts are
        /// unsigned, so they can hold 0 up to uint.MaxValue but never a negative number; no unit or
        /// upper bound is enforced here.
        /// </summary>
        uint placaIntelektronTimeOut;
        uint placaIntelektronTimeOutKA;
        uint placaIntelektronCantReintentosKA;
        uint placaIntelektronTimeOutEnvio;
        uint placaIntelektronTimeOutRecepcion;
        /// <summary>
        /// The string settings, including both log file names, start as null rather than empty, so
        /// code reading them before they are assigned gets null.
        /// </summary>
        string logNombreArch;
        string logAppNombreArch;
        bool flagMuestraMsjDisplay;
        /// <summary>
        /// Unsigned, so the lowest level that can be stored is 0, which is also the start value;
        /// nothing here limits how high it may go.
        /// </summary>
        uint logNivel;
        string servidorIP;
        string servidorLB;
        string rutaLocalListaBlanca;
        int nroAccesoListaBlanca;
        /// <summary>
        /// A 16-bit short, so values must lie between -32768 and 32767, and an int must be cast
        /// before it can be assigned.
        /// </summary>
        short metodoComunicacion;
        string servidorPOST;
        /// <summary>
        /// The only numeric setting with a non-zero start value: the constructor sets it to 1000,
        /// and no unit is enforced here.
        /// </summary>
        int timeOut_ServidorPOST;
        string modoOperacion;
        bool modoEvento;
        /// <summary>
        /// DateTime is a value type, so this field and fechaUltActualLocalLB never hold null; until
        /// assigned they read DateTime.MinValue, which callers can compare against to tell an unset
        /// date.
        /// </summary>
        DateTime fechaEvento;
        bool cargaListaBlancaModoOnline;
        string molineteLectorCredEntradaSalida;
        string verificaEntradaSalida;
        string molineteLectorCredTipo;
        int molineteRelayConfig;
        string nroSerie; // Nro Serie del Controlador
        bool modoOnline;
        int id_Usuario;
        DateTime fechaUltActualLocalLB;
        string baseDatos;
        string colorRechazoXImpago;
        bool utilizaLectorHuella;
        bool flagPedirMotivoIngresoForzado;
        bool flagPermiteAltaVisitasAntePersonaInvalida;
        bool flagPermiteAltaPatentePersona;
        int timerSincrNovedades;
        bool flagGrabarCredencialVisita;
        bool flagTomarFotoVisita;
        bool flagValidacionAPIExternaValidacionSocio;
        string tipoAPIExternaValidacionSocio;
        bool flagPermitePasoManualPorIngresoForzado;
        /// <summary>
        /// Held and returned as a plain string; the class neither hides nor transforms it.
        /// </summary>
        string tokenAPI;
        /// <summary>
        /// The only reference-type field given an object by the constructor, so it is non-null on a
        /// fresh instance while every string field is null.
        /// </summary>
        PuertoSerial puertoSerialLectorCredenciales;
        bool flagUtilizaImpresoraTermica;
        string impresoraTermica_IP;
        bool flagTieneLectorQR;
        bool flagBotonIngresoMultiple;
        bool flagBotonControlAccesoGF;

        /// <summary>
        /// Only overrides defaults where needed: a start value for the POST timeout, a serial-port
        /// object and the flag settings below; every other field keeps its C# default.
        /// </summary>
        public ConfiguracionesApp()        
        {
            timeOut_ServidorPOST = 1000;
            // Goes through the property setter, which only stores the value, so the effect equals
            // assigning the field; each instance gets its own PuertoSerial, so two configurations
            // share one only if a caller assigns the same object to both.
            PuertoSerialLectorCredenciales = new PuertoSerial();
            // Assigning false here and to the two button flags below matches what the C# default
            // would already give; these lines state the start value explicitly without changing
            // it.
            flagUtilizaImpresoraTermica= false;
            // Activado por defecto.
            flagTieneLectorQR = true;
            flagBotonIngresoMultiple = false;
            flagBotonControlAccesoGF = false;
        }

        /// <summary>
        /// This and the other properties below are thin wrappers with no validation, conversion,
        /// events or lazy work, so setting one never affects another and reading one always returns
        /// the last value stored.
        /// </summary>
        public int PlacaIntelektronPuerto
        {
            get { return placaIntelektronPuerto; }
            set { placaIntelektronPuerto = value; }
        }

        public uint PlacaIntelektronTimeOut
        {
            get { return placaIntelektronTimeOut; }
            set { placaIntelektronTimeOut = value; }
        }

        public uint PlacaIntelektronTimeOutKA
        {
            get { return placaIntelektronTimeOutKA; }
            set { placaIntelektronTimeOutKA = value; }
        }

        public uint PlacaIntelektronCantReintentosKA
        {
            get { return placaIntelektronCantReintentosKA; }
            set { placaIntelektronCantReintentosKA = value; }
        }

        public uint PlacaIntelektronTimeOutEnvio
        {
            get { return placaIntelektronTimeOutEnvio; }
            set { placaIntelektronTimeOutEnvio = value; }
        }

        public uint PlacaIntelektronTimeOutRecepcion
        {
            get { return placaIntelektronTimeOutRecepcion; }
            set { placaIntelektronTimeOutRecepcion = value; }
        }

        public string LogNombreArch
        {
            get
            {
                return logNombreArch;
            }

            set
            {
                logNombreArch = value;
            }
        }

        public string LogAppNombreArch
        {
            get
            {
                return logAppNombreArch;
            }

            set
            {
                logAppNombreArch = value;
            }
        }

        public bool FlagMuestraMsjDisplay
        {
            get
            {
                return flagMuestraMsjDisplay;
            }

            set
            {
                flagMuestraMsjDisplay = value;
            }
        }

        public uint LogNivel
        {
            get
            {
                return logNivel;
            }

            set
            {
                logNivel = value;
            }
        }

        public string ServidorIP
        {
            get
            {
                return servidorIP;
            }

            set
            {
                servidorIP = value;
            }
        }

        public string ServidorLB
        {
            get
            {
                return servidorLB;
            }

            set
            {
                servidorLB = value;
            }
        }

        public string RutaLocalListaBlanca
        {
            get
            {
                return rutaLocalListaBlanca;
            }

            set
            {
                rutaLocalListaBlanca = value;
            }
        }

        public int NroAccesoListaBlanca
        {
            get
            {
                return nroAccesoListaBlanca;
            }

            set
            {
                nroAccesoListaBlanca = value;
            }
        }

        public short MetodoComunicacion
        {
            get
            {
                return metodoComunicacion;
            }

            set
            {
                metodoComunicacion = value;
            }
        }

        public string ServidorPOST
        {
            get
            {
                return servidorPOST;
            }

            set
            {
                servidorPOST = value;
            }
        }

        /// <summary>
        /// Returns 1000 on a fresh instance; the setter accepts any int, including 0 or a negative
        /// number, without a check.
        /// </summary>
        public int TimeOut_ServidorPOST
        {
            get
            {
                return timeOut_ServidorPOST;
            }

            set
            {
                timeOut_ServidorPOST = value;
            }
        }

        public string ModoOperacion
        {
            get
            {
                return modoOperacion;
            }

            set
            {
                modoOperacion = value;
            }
        }

        public bool ModoEvento
        {
            get
            {
                return modoEvento;
            }

            set
            {
                modoEvento = value;
            }
        }

        public DateTime FechaEvento
        {
            get
            {
                return fechaEvento;
            }

            set
            {
                fechaEvento = value;
            }
        }

        public bool CargaListaBlancaModoOnline
        {
            get
            {
                return cargaListaBlancaModoOnline;
            }

            set
            {
                cargaListaBlancaModoOnline = value;
            }
        }

        public string MolineteLectorCredEntradaSalida
        {
            get
            {
                return molineteLectorCredEntradaSalida;
            }

            set
            {
                molineteLectorCredEntradaSalida = value;
            }
        }

        public string VerificaEntradaSalida
        {
            get
            {
                return verificaEntradaSalida;
            }

            set
            {
                verificaEntradaSalida = value;
            }
        }

        public string MolineteLectorCredTipo
        {
            get
            {
                return molineteLectorCredTipo;
            }

            set
            {
                molineteLectorCredTipo = value;
            }
        }

        public int MolineteRelayConfig
        {
            get
            {
                return molineteRelayConfig;
            }

            set
            {
                molineteRelayConfig = value;
            }
        }

        /// <summary>
        /// Nothing in this class ties this string to Controlador.Nro_Serie; keeping the two in
        /// agreement is left to the code that sets them.
        /// </summary>
        public string NroSerie
        {
            get
            {
                return nroSerie;
            }

            set
            {
                nroSerie = value;
            }
        }
        

        public bool ModoOnline
        {
            get
            {
                return modoOnline;
            }

            set
            {
                modoOnline = value;
            }
        }

        public int Id_Usuario
        {
            get
            {
                return id_Usuario;
            }

            set
            {
                id_Usuario = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned; the setter stores the value as given, including
        /// its Kind, with no conversion between local and UTC time.
        /// </summary>
        public DateTime FechaUltActualLocalLB
        {
            get
            {
                return fechaUltActualLocalLB;
            }

            set
            {
                fechaUltActualLocalLB = value;
            }
        }
        public string BaseDatos
        {
            get
            {
                return baseDatos;
            }

            set
            {
                baseDatos = value;
            }
        }

        public string ColorRechazoXImpago
        {
            get
            {
                return colorRechazoXImpago;
            }

            set
            {
                // The this. prefix has the same effect as the unqualified field names used by most
                // other setters.
                this.colorRechazoXImpago = value;
            }
        }

        public bool UtilizaLectorHuella
        {
            get
            {
                return utilizaLectorHuella;
            }

            set
            {
                utilizaLectorHuella = value;
            }
        }

        public bool FlagPedirMotivoIngresoForzado
        {
            get
            {
                return flagPedirMotivoIngresoForzado;
            }

            set
            {
                flagPedirMotivoIngresoForzado = value;
            }
        }

        public bool FlagPermiteAltaVisitasAntePersonaInvalida
        {
            get
            {
                return flagPermiteAltaVisitasAntePersonaInvalida;
            }

            set
            {
                flagPermiteAltaVisitasAntePersonaInvalida = value;
            }
        }

        public bool FlagPermiteAltaPatentePersona
        {
            get
            {
                return flagPermiteAltaPatentePersona;
            }

            set
            {
                flagPermiteAltaPatentePersona = value;
            }
        }

        /// <summary>
        /// Starts at 0 and accepts any int; no unit or minimum is enforced here.
        /// </summary>
        public int TimerSincrNovedades
        {
            get
            {
                return timerSincrNovedades;
            }

            set
            {
                timerSincrNovedades = value;
            }
        }

        public bool FlagGrabarCredencialVisita
        {
            get
            {
                return flagGrabarCredencialVisita;
            }

            set
            {
                flagGrabarCredencialVisita = value;
            }
        }

        public bool FlagTomarFotoVisita
        {
            get
            {
                return flagTomarFotoVisita;
            }

            set
            {
                flagTomarFotoVisita = value;
            }
        }

        public bool FlagValidacionAPIExternaValidacionSocio
        {
            get
            {
                return flagValidacionAPIExternaValidacionSocio;
            }

            set
            {
                flagValidacionAPIExternaValidacionSocio = value;
            }
        }

        public string TipoAPIExternaValidacionSocio
        {
            get
            {
                return tipoAPIExternaValidacionSocio;
            }

            set
            {
                tipoAPIExternaValidacionSocio = value;
            }
        }

        public bool FlagPermitePasoManualPorIngresoForzado
        {
            get
            {
                return flagPermitePasoManualPorIngresoForzado;
            }

            set
            {
                flagPermitePasoManualPorIngresoForzado = value;
            }
        }

        public string TokenAPI
        {
            get
            {
                return tokenAPI;
            }

            set
            {
                tokenAPI = value;
            }
        }

        /// <summary>
        /// The setter accepts null and replaces the object made in the constructor; any code still
        /// holding the previous PuertoSerial keeps using that old instance, not the new one.
        /// </summary>
        public PuertoSerial PuertoSerialLectorCredenciales
        {
            get
            {
                return puertoSerialLectorCredenciales;
            }

            set
            {
                puertoSerialLectorCredenciales = value;
            }
        }

        public bool FlagUtilizaImpresoraTermica
        {
            get
            {
                return flagUtilizaImpresoraTermica;
            }

            set
            {
                flagUtilizaImpresoraTermica = value;
            }
        }

        public string ImpresoraTermica_IP
        {
            get
            {
               return impresoraTermica_IP;
            }

            set
            {
                this.impresoraTermica_IP = value;
            }
        }

        /// <summary>
        /// A fresh instance reports true here because of the constructor; every other bool setting
        /// in the class starts as false.
        /// </summary>
        public bool FlagTieneLectorQR
        {
            get
            {
               return flagTieneLectorQR;
            }

            set
            {
                this.flagTieneLectorQR = value;
            }
        }

        public bool FlagBotonIngresoMultiple
        {
            get
            {
               return flagBotonIngresoMultiple;
            }

            set
            {
                this.flagBotonIngresoMultiple = value;
            }
        }

        /// <summary>
        /// Starts false from the constructor and changes only when a caller assigns it.
        /// </summary>
        public bool FlagBotonControlAccesoGF
        {
            get
            {
               return flagBotonControlAccesoGF;
            }

            set
            {
                this.flagBotonControlAccesoGF = value;
            }
        }
    }
}
