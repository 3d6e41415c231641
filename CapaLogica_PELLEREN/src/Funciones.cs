/*
 * Declares the native callback delegate types and the P/Invoke entry points of libitkcom.dll,
 * which exchange data through the structs in Estructuras. itk_open and itk_listen take delegates
 * that become native function pointers. itk_accept writes a link value through its ref h_link
 * parameter, and most other functions take such a link as their first argument. Every entry point
 * returns a UInt32 status. Results come back through ref parameters, [Out] arrays or a
 * StringBuilder. Because SetLastError is true, Marshal.GetLastWin32Error can be read right after
 * any call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CapaLogica_PELLEREN
{
    public class Funciones
    {
/* 
***********************************************************
*** Callbacks
***********************************************************
*/

	    public delegate void user_callback(UIntPtr args, UInt32 h_link, ushort src_node, ref Estructuras.EventoUsuario user_info);
        /// <summary>
        /// The event arrives as a ref EventoEntradaAuxiliar, so that struct's field order and sizes
        /// must match what the native side writes.
        /// </summary>
        public delegate void input_callback(UIntPtr args, UInt32 h_link, ushort src_node, ref Estructuras.EventoEntradaAuxiliar user_info);
        /// <summary>
        /// The cause is passed through as a raw UInt32. Both itk_open and itk_listen accept this
        /// delegate type.
        /// </summary>
        public delegate void conn_callback(UIntPtr args, UInt32 h_link, UInt32 cause);

/* 
***********************************************************
*** Funciones
***********************************************************
*/
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_keepalive(UInt32 timeout, UInt32 retry, UInt32 dest_node);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_init(string log_fname, UInt32 log_level);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_uninit();
		/// <summary>
		/// conn_string and the log file name in itk_init are marshalled as ANSI, the DllImport
		/// default. error_code is written back through ref. The marshaller keeps a delegate alive
		/// only for the length of this call, so if native code calls it later, the caller must hold
		/// a reference to each delegate or the garbage collector may collect it.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_open(ref UInt32 error_code, UInt16 source_node, SByte packet_protocol, string conn_string, UInt32 timeout, UIntPtr callback_args, [MarshalAs(UnmanagedType.FunctionPtr)] user_callback callback_user, [MarshalAs(UnmanagedType.FunctionPtr)] input_callback callback_aux_input, [MarshalAs(UnmanagedType.FunctionPtr)] conn_callback callback_conn);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_close(UInt32 h_link);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_listen(ref UInt32 error_code, UInt16 port, UInt32 timeout, UIntPtr callback_args,[MarshalAs(UnmanagedType.FunctionPtr)] conn_callback callback_conn);
		/// <summary>
		/// Every ref argument is passed in and written back, so h_link, dest_node and port hold the
		/// native values after the call.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_accept(ref UInt32 h_link, ref UInt16 dest_node, ref UInt16 port, SByte packet_protocol, UInt16 source_node, UInt32 accept_timeout, UInt32 rcv_timeout);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_close_listen(UInt32 h_listen);
		/// <summary>
		/// [In] copies the array to native memory only, so native changes to it are not copied
		/// back. The count of records actually added returns through records_added.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_add_user(UInt32 h_link, UInt16 dest_node, UInt16 record_index, UInt16 records_to_add, [In, MarshalAs(UnmanagedType.LPArray)] Estructuras.Usuario[] user_info, ref UInt32 records_added);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_del_user(UInt32 h_link, UInt16 dest_node, UInt16 record_index, UInt16 records_to_delete, ref Estructuras.Usuario user_info, ref UInt32 records_deleted);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_edit_user(UInt32 h_link, UInt16 dest_node, UInt16 record_index, UInt16 records_to_edit, [In, MarshalAs(UnmanagedType.LPArray)] Estructuras.Usuario[] user_info, ref UInt32 records_edited);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_read_user(UInt32 h_link, UInt16 dest_node, ref Estructuras.Usuario user_info);
		/// <summary>
		/// [Out] copies what native code wrote back into the caller's array. The native side sees
		/// only that array's memory, so its length must cover records_to_list.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_list_users(UInt32 h_link, UInt16 dest_node, UInt16 start_position, UInt16 records_to_list, [Out, MarshalAs(UnmanagedType.LPArray)] Estructuras.Usuario[] user_info, ref UInt32 records_read);
		/// <summary>
		/// template_size is passed separately from the array, so the caller keeps it matching
		/// template_data's real length. The array is filled in place.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_read_template(UInt32 h_link, UInt16 dest_node, UInt16 sensor_id, UInt32 access_id, byte template_id, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] template_data, UInt32 template_size);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_write_template(UInt32 h_link, UInt16 dest_node, UInt16 sensor_id, UInt32 access_id, byte template_id, [In, MarshalAs(UnmanagedType.LPArray)] byte[] template_data, UInt32 template_size);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_del_template(UInt32 h_link, UInt16 dest_node, UInt16 sensor_id, UInt32 access_id, byte template_id);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_flush_templates(UInt32 h_link, UInt16 dest_node, UInt16 sensor_id);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_list_marks(UInt32 h_link, UInt16 dest_node, UInt16 start_position, UInt16 records_to_list, [Out, MarshalAs(UnmanagedType.LPArray)] Estructuras.Marcacion[] mark_info, ref UInt32 records_listed);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_add_task_group(UInt32 h_link, UInt16 dest_node, ref Estructuras.GrupoTareas task_info);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_add_task_item(UInt32 h_link, UInt16 dest_node, ref Estructuras.ItemGrupoTareas item_info);
		/// <summary>
		/// The StringBuilder's capacity sets the size of the buffer handed to native code. It must
		/// be set large enough before the call, because the answer is copied back as an ANSI
		/// string.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_get_info(UInt32 h_link, UInt16 dest_node, String request, [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder answer);
		/// <summary>
		/// Fecha is read and written by ref. Estructuras.DateTimeToFecha and FechaToDateTime
		/// convert it, using a two-digit year.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_get_time(UInt32 h_link, UInt16 dest_node, ref Estructuras.Fecha date_time);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_time(UInt32 h_link, UInt16 dest_node, ref Estructuras.Fecha date_time);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_reset_node(UInt32 h_link, UInt16 dest_node, UInt32 device_id, UInt32 sub_id);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_flush_table(UInt32 h_link, UInt16 dest_node, byte table_id);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_del_records(UInt32 h_link, UInt16 dest_node, byte table_id, UInt16 records_to_del, ref UInt16 records_deleted);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_block_node(UInt32 h_link, UInt16 dest_node, byte cause_id);
		/// <summary>
		/// num_val is written back through ref. num_size is passed as a plain byte next to the id.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_get_num_cfg(UInt32 h_link, UInt16 dest_node, byte num_size, UInt16 num_id, ref UInt32 num_val);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_num_cfg(UInt32 h_link, UInt16 dest_node, byte num_size, UInt16 num_id, UInt32 num_val);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_get_aux_input(UInt32 h_link, UInt16 dest_node, UInt16 input_id, ref Estructuras.EntradaAuxiliarInfoStruct aux_input);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_aux_input(UInt32 h_link, UInt16 dest_node, UInt16 input_id, ref Estructuras.EntradaAuxiliarInfoStruct aux_input);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_rele_control(UInt32 h_link, UInt16 dest_node, byte rele_id, byte time_mode);
		/// <summary>
		/// Each ITK_DSP_MSG_INFO is packed with a 50-byte text buffer. count is passed apart from
		/// the array's length, and shows comes back through ref.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_display_msg(UInt32 h_link, UInt16 dest_node, UInt16 count, [In, MarshalAs(UnmanagedType.LPArray)] Estructuras.ITK_DSP_MSG_INFO[] dsp_msg, UInt32 timer, ref UInt16 shows);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_rcv_timeout(UInt32 h_link, UInt32 timeout);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_snd_timeout(UInt32 h_link, UInt32 timeout);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_interbyte_timeout(UInt32 h_link, UInt32 timeout);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_get_schd_header(UInt32 h_link, UInt16 dest_node, UInt16 schedule_id, ref Estructuras.HeaderFranjaHoraria schd_header);
		/// <summary>
		/// The segment array is filled through [Out]. segments_read reports how many entries were
		/// actually written, so only that many are meaningful.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_get_schd_segments(UInt32 h_link, UInt16 dest_node, UInt16 schedule_id, [Out, MarshalAs(UnmanagedType.LPArray)] Estructuras.HeaderSegmentoFranjaHoraria[] schd_segment, UInt32 start_position, UInt32 segment_count, ref UInt32 segments_read);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_schd_header(UInt32 h_link, UInt16 dest_node, ref Estructuras.HeaderFranjaHoraria schd_header);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_set_schd_segments(UInt32 h_link, UInt16 dest_node, UInt16 schedule_id, ref Estructuras.HeaderSegmentoFranjaHoraria schd_segment, UInt32 start_position, UInt32 segment_count, ref UInt32 segments_writed);
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_del_schd(UInt32 h_link, UInt16 dest_node, UInt16 schedule_id);
		/// <summary>
		/// start_id is ref, so a value the native side writes to it is visible to the caller after
		/// the call.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_list_schd(UInt32 h_link, UInt16 dest_node, ref Estructuras.FranjaHorariaNodo schd_info, ref UInt16 start_id, UInt32 schd_count, ref UInt32 schd_read);
		/// <summary>
		/// The response combines a Fecha and a packed Usuario, and is passed by ref.
		/// </summary>
		[DllImport("libitkcom.dll", SetLastError = true)]
		public static extern UInt32 itk_answer_user_event(UInt32 h_link, UInt16 dest_node, ref Estructuras.RespuestaEventoUsuario answ_ev_user);

    }
}
