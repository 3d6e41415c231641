/*
 * Declares byte-exact managed mirrors of native records, plus two converters between the two-digit
 * Fecha timestamp and DateTime. Every struct uses sequential layout with Pack = 1, so fields sit
 * back to back with no padding, and the declaration order and field types must match the native
 * record exactly. Fixed-length text is marshalled inline as ANSI buffers. Nested structs such as
 * Fecha are embedded by value, so their size adds to the outer record. FechaToDateTime and
 * DateTimeToFecha are instance methods but read no instance state.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CapaEntidades_PELLEREN
{
    public class Estructuras
    {
        #region Define structs according to Itk_dll.h

        /// <summary>
        /// Seven one-byte fields, seven bytes in all. The year is kept as two digits, which is why
        /// the converters below have to choose a century.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct Fecha
        {
            public byte hour;
            public byte minute;
            public byte seconds;
            public byte year;
            public byte month;
            public byte day;
            public byte dayofweek;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct Usuario
        {
            public uint mask_fields;
            public uint access_id;
            public ushort password;
            public byte status;
            public ushort access_ctl;
            public byte panic_code;
            public byte bio_count;
            public byte bio_level;
            public byte sec_level;
            /// <summary>
            /// A ByValTStr buffer of SizeConst bytes includes the terminating null, so at most 255
            /// characters of user_name fit, and longer text is truncated when marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string user_name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string user_msg;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string user_id;
            public ushort schedule_id;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct ITK_DSP_MSG_INFO
        {
            /// <summary>
            /// Each enum field takes the width of that enum's underlying type, so changing an
            /// enum's base type changes this record's layout.
            /// </summary>
            public Enums.LineaMensajeEnum line;
            public ushort pos;
            public Enums.BorrarLineaEnum cmd_line;
            public Enums.PosicionMensajeEnum cmd_pos;
            public ushort font;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string data;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct ReleInfoStruct
        {
            public byte id;
            public byte time_mode;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct EntradaAuxiliarInfoStruct
        {
            public byte invert_input;
            public byte ev_status;
            public byte time_on;
            public byte time_off;
            public byte ev_host;
            public byte ev_historic;
            public uint tev_in_condition;
            public uint tev_rele_condition;
            public ushort tschedule_id;
            /// <summary>
            /// ByValArray embeds exactly four two-byte ReleInfoStruct entries inline, so the
            /// managed array must have that length when the struct is marshalled to native code.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ReleInfoStruct[] rele;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct EventoEntradaAuxiliar
        {
            public byte input_id;
            public byte event_code;
            public Fecha date_time;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct EventoUsuario
        {
            public uint access_id;
            public ushort source_id;
            public byte event_code;
            public byte direction;
            public Fecha date_time;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct Ticket
        {
            /// <summary>
            /// These strings have no MarshalAs attribute, unlike the other text fields. By default
            /// each one marshals as a pointer to a separate ANSI string rather than as an inline
            /// buffer.
            /// </summary>
            public string aux0;
            public string aux1;
            public string aux2;
            public string aux3;
            public string aux4;
            public string aux5;
            public string aux6;
            public string aux7;
            public string aux8;
            public string aux9;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct RespuestaEventoUsuario
        {
            public Fecha date_time;
            public Usuario user_info;
            public byte print_enable;
            public Ticket ticket;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct HeaderSegmentoFranjaHoraria
        {
            public byte hours;
            public byte minutes;
            public byte enable;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct HeaderFranjaHoraria
        {
            public ushort id;
            /// <summary>
            /// Twenty bytes here against twenty-one in FranjaHorariaNodo.name, so the two name
            /// fields allow 19 and 20 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string name;
            public uint hours;
            public uint segments;
            public Fecha start_date;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct FranjaHorariaNodo
        {
            public ushort id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string name;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct GrupoTareas
        {
            public ushort mask_fields;
            public byte id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
            public string name;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct ItemGrupoTareas
        {
            public ushort mask_fields;
            public byte type;
            public byte id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
            public string name;
            public uint job_order;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct Marcacion
        {
            public uint mask_fields;
            public byte type;
            public uint access_id;
            public Fecha date_time;
            public byte event_code;
            public ushort source;
            public byte direction;
            public uint supervisor_id;
            public byte task_item_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string job_order;
        }
        #endregion

        #region Función FechaToDateTime
        /// <summary>
        /// Chooses the century by comparing the year byte with the last two digits of the clock's
        /// current year. A byte not greater than those digits becomes 20yy, and a larger one
        /// becomes 19yy. For example, while the clock year ends in 25, byte 7 gives 2007 and byte
        /// 40 gives 1940. A year byte of 0 means no date and returns DateTime.MinValue. dayofweek
        /// is ignored. An invalid month, day or time field, or a year byte above 99 (which builds a
        /// five-digit year), makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public DateTime FechaToDateTime(Estructuras.Fecha fecha)
        {
            if (fecha.year != 0)
            {
                if (!(int.Parse(fecha.year.ToString()) > int.Parse(DateTime.Now.Year.ToString().Substring(2, 2))))
                    return new DateTime(int.Parse("20" + fecha.year.ToString("00")), fecha.month, fecha.day, fecha.hour, fecha.minute, fecha.seconds);
                else
                    return new DateTime(int.Parse("19" + fecha.year.ToString("00")), fecha.month, fecha.day, fecha.hour, fecha.minute, fecha.seconds);
            }
            else
                return DateTime.MinValue;
        }
        #endregion

        #region Función DateTimeToFecha
        /// <summary>
        /// Keeps only the last two digits of the year, so 1999 and 2099 both store 99, and
        /// FechaToDateTime later has to choose the century again. When soloFecha is true, the time
        /// is cut to midnight first, so hour, minute and seconds are all zero. dayofweek takes
        /// DayOfWeek's numeric value, from Sunday 0 to Saturday 6.
        /// </summary>
        public Estructuras.Fecha DateTimeToFecha(DateTime fecha, bool soloFecha)
        {
            if (soloFecha)
                fecha = fecha.Date;

            string yearString = fecha.ToString("yy");

            Estructuras.Fecha result = new Estructuras.Fecha
            {
                year = Convert.ToByte(int.Parse(yearString)),
                month = Convert.ToByte(fecha.Month),
                day = Convert.ToByte(fecha.Day),
                dayofweek = Convert.ToByte(fecha.DayOfWeek),
                hour = Convert.ToByte(fecha.Hour),
                minute = Convert.ToByte(fecha.Minute),
                seconds = Convert.ToByte(fecha.Second),
            };
            return result;

        }
        #endregion
    }
}
