/*
 * Defines sequential-layout structs that mirror native records for dates, users, task groups,
 * punches, auxiliary inputs, relays, display messages and time bands, plus conversions between
 * DateTime and the seven-byte Fecha. Field order, fixed string sizes and packing decide the byte
 * layout, so these types are passed to unmanaged code exactly as declared. Fecha stores only a
 * two-digit year, which FechaToDateTime expands with a pivot on the current year.
 */
using System;
using System.Runtime.InteropServices;
using CapaEntidades_PELLEREN;

namespace CapaLogica_PELLEREN
{
	public static class Estructuras
	{
		/// <summary>
		/// When soloFecha is true the time part is zeroed first, so hour, minute and seconds come
		/// out as 0.
		/// </summary>
		public static Fecha DateTimeToFecha(DateTime fecha, bool soloFecha)
		{
			if(soloFecha)
				fecha = fecha.Date;

			// Only the last two digits of the year are kept, e.g. 2031 becomes "31" and then the
			// byte 31.
			string year = fecha.ToString("yy");

			// dayofweek uses the DayOfWeek numbering, with Sunday as 0 through Saturday as 6.
			return new Fecha
			{
				year = (byte)int.Parse(year),
				month = (byte)fecha.Month,
				day = (byte)fecha.Day,
				dayofweek = (byte)fecha.DayOfWeek,
				hour = (byte)fecha.Hour, 
				minute = (byte)fecha.Minute,
				seconds = (byte)fecha.Second 
			};
		}

		public static DateTime FechaToDateTime(Fecha fecha)
		{
			// A zero year is treated as no date and yields DateTime.MinValue, whatever the other
			// fields hold.
			if(fecha.year != 0)
			{
				// Two-digit years above the clock's current two-digit year map to the 1900s and
				// the rest to the 2000s: when the current year ends in 25, a year of 30 gives 1930
				// and 25 gives 2025.
				if(int.Parse(fecha.year.ToString()) > int.Parse(DateTime.Now.Year.ToString().Substring(2,2)))
					return new DateTime(int.Parse("19" + fecha.year.ToString("00")), fecha.month, fecha.day, fecha.hour, fecha.minute, fecha.seconds);
				return new DateTime(int.Parse("20" + fecha.year.ToString("00")), fecha.month, fecha.day, fecha.hour, fecha.minute, fecha.seconds);
			}
			return DateTime.MinValue;
		}

		// --------------------------------------------------------------------------------
		// FECHA
		[StructLayout(LayoutKind.Sequential)]
		public struct Fecha
		{
			/// <summary>
			/// Sequential layout keeps this declared order, with the time bytes before the date
			/// bytes, in the seven-byte native record; reordering the fields changes what native
			/// code reads.
			/// </summary>
			public byte hour;
			public byte minute;
			public byte seconds;
			public byte year;
			public byte month;
			public byte day;
			public byte dayofweek;
		};

		// --------------------------------------------------------------------------------
		// USUARIO
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct Usuario
		{
			/// <summary>
			/// Pack = 1 removes padding, so each field sits right after the previous one, e.g.
			/// status directly follows the two-byte password.
			/// </summary>
			public UInt32 mask_fields;
			public UInt32 access_id;
            public UInt16 password;
            public byte status;
            public UInt16 access_ctl;
            public byte panic_code;
            public byte bio_count;
            public byte bio_level;
            public byte sec_level;
            /// <summary>
            /// ByValTStr embeds a fixed 256-byte ANSI buffer inline; longer names are cut so that
            /// the terminating null fits.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string user_name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string user_msg;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
			public string user_id;
            /// <summary>
            /// Because of Pack = 1, schedule_id follows the 21-byte user_id buffer directly.
            /// </summary>
            public UInt16 schedule_id;
        };

		// --------------------------------------------------------------------------------
		// GRUPO TAREAS
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct GrupoTareas
		{
            public UInt16 mask_fields;
            public byte id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
            public string name;
        }

		// --------------------------------------------------------------------------------
		// ITEM GRUPO TAREAS
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct ItemGrupoTareas
		{
            public UInt16 mask_fields;
            public byte type;
            public byte id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
            public string name;
            public UInt32 job_order;
        }

		// --------------------------------------------------------------------------------
		// MARCACION
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct Marcacion
		{
			public UInt32 mask_fields;
			public byte type;
			public UInt32 access_id;
			/// <summary>
			/// The seven-byte Fecha is embedded inline here rather than referenced.
			/// </summary>
			public Fecha date_time;
			public byte event_code;
			public UInt16 source;
			public byte direction;
			public UInt32 supervisor_id;
			public byte task_item_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string job_order;
        }

		// --------------------------------------------------------------------------------
		// RESPUESTA EVENTO USUARIO
		[StructLayout(LayoutKind.Sequential)]
		public struct RespuestaEventoUsuario
		{ 
			public Fecha date_time;
			public Usuario user_info;
		}

		// --------------------------------------------------------------------------------
		// EVENTO ENTRADA AUXILIAR
		[StructLayout(LayoutKind.Sequential)]
		public struct EventoEntradaAuxiliar
		{
			public byte input_id;
			public byte event_code;
			public Fecha date_time;
		}

		// --------------------------------------------------------------------------------
		// ENTRADA AUXILIAR INFO
		[StructLayout(LayoutKind.Sequential)]
		public struct EntradaAuxiliarInfoStruct
		{
			public byte invert_input;
			public byte ev_status;
			public byte time_on;
			public byte time_off;
			public byte ev_host;
			public byte ev_historic;
			/// <summary>
			/// With no Pack setting, default alignment puts this uint at offset 8, leaving two
			/// padding bytes after the six byte fields.
			/// </summary>
			public uint tev_in_condition;
			public uint tev_rele_condition;
			public ushort tschedule_id;
			/// <summary>
			/// Marshalled as exactly four inline two-byte ReleInfoStruct entries.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public ReleInfoStruct[] rele;
		}

		// --------------------------------------------------------------------------------
		// RELE INFO
		[StructLayout(LayoutKind.Sequential)]
		public struct ReleInfoStruct
		{
			public byte id;
			public byte time_mode;
		}

		// --------------------------------------------------------------------------------
		// EVENTO USUARIO
		[StructLayout(LayoutKind.Sequential)]
		public struct EventoUsuario
		{
			public UInt32 access_id;
			public UInt16 source_id;
			public byte event_code;
			public byte direction;
			public Fecha date_time;
		}

		// --------------------------------------------------------------------------------
		// ITK DSP MSG INFO
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct ITK_DSP_MSG_INFO
		{
			/// <summary>
			/// Each enum field is marshalled with the size of its enum's underlying type, so
			/// changing those types shifts every later field.
			/// </summary>
			public Enums.LineaMensajeEnum line;
			public ushort pos;
			public Enums.BorrarLineaEnum cmd_line;
			public Enums.PosicionMensajeEnum cmd_pos;
			public ushort font;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string data;
        }

		// --------------------------------------------------------------------------------
		// FRANJA HORARIA NODO
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
		public struct FranjaHorariaNodo
		{
			public ushort id;
		    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		    public string name; 
		}

		// --------------------------------------------------------------------------------
		// HEADER FRANJA HORARIA
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
		public struct HeaderFranjaHoraria
		{
			public ushort id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string name;
            public uint hours;
            public uint segments;
            /// <summary>
            /// start_date embeds a Fecha, so its two-digit year follows the same pivot rule if it
            /// is converted with FechaToDateTime.
            /// </summary>
            public Fecha start_date;
		}

		// --------------------------------------------------------------------------------
		// HEADER SEGMENTO FRANJA HORARIA
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct HeaderSegmentoFranjaHoraria
		{
			public byte hours;
			public byte minutes;
            public byte enable;
        }
	}
}
