namespace CapaEntidades_PELLEREN
{
    /// <summary>
    /// Enums serves only as a container, so every enum is reached as Enums.Name, for example
    /// Enums.MaskFieldEnum.FLD_USER_UID.
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// Each nonzero member holds a different single bit (1, 2, 4 and 8), and IN_EVENT_NO_SET is
        /// the zero value with no bit set.
        /// </summary>
        public enum BytesRelesEnum : int {
            /// <summary>
            /// Zero is the enum's default, so a field of this type that is never assigned reads as
            /// IN_EVENT_NO_SET.
            /// </summary>
            IN_EVENT_NO_SET = 0,
            IN_ON = 1,
            IN_TIMED_ON = 2,
            IN_OFF = 4,
            IN_TIMED_OFF = 8,
            /// <summary>
            /// Equals the count of the four nonzero members above. It shares the value 4 with
            /// IN_OFF, so Enum.GetName or ToString on 4 may return either name, and a switch cannot
            /// list both as separate cases.
            /// </summary>
            IN_EVENTS_COUNT = 4
        };

        /// <summary>
        /// Stored in a byte. Only two values are named: zero for no clearing and the top bit.
        /// </summary>
        public enum BorrarLineaEnum : byte {
            LCD_NO_CLR = 0x00,
            /// <summary>
            /// Sets only bit 7, which does not overlap 0x01 or 0x02 of LineaMensajeEnum. For
            /// example, 0x80 | 0x02 = 0x82, and masking 0x82 with 0x80 gives the flag back
            /// unchanged.
            /// </summary>
            LCD_CLR_LINE = 0x80
        };

        /// <summary>
        /// No member is zero, so default(LineaMensajeEnum) is an unnamed 0. A cast from byte is not
        /// range-checked, so any value from 0 to 255 can end up in a variable of this type.
        /// </summary>
        public enum LineaMensajeEnum : byte {
            LINE_1 = 0x01,
            LINE_2 = 0x02
        };

        /// <summary>
        /// Holds five consecutive codes from 0x64 to 0x68 (100 to 104), not bits. OR-ing two of
        /// them gives nothing meaningful: 0x64 | 0x65 = 0x65, which reads as LCD_ALIGN_RIGTH alone,
        /// so exactly one value must be chosen. No member is zero, so the default is unnamed.
        /// </summary>
        public enum PosicionMensajeEnum : byte {
            LCD_ALIGN_LEFT = 0x64,
            LCD_ALIGN_RIGTH = 0x65,
            LCD_ALIGN_CENTER = 0x66,
            LCD_SHIFT_LEFT = 0x67,
            LCD_SHIFT_RIGTH = 0x68
        };

        /// <summary>
        /// Holds bit positions 0 to 11. Shifting 1 left by a member's value gives the
        /// ControlAccesoEnum member with the same name: CFG_KEYBOARD_ID_SRC_BIT is 5 here, and 1
        /// &lt;&lt; 5 = 0x20 there. Because the names match, always qualify them with the enum
        /// type.
        /// </summary>
        public enum FuenteAccesoEnum : int {
            /// <summary>
            /// Position 0 is also the enum default, so an unassigned FuenteAccesoEnum reads as
            /// reader 1.
            /// </summary>
            CFG_1_READER_ID_SRC_BIT = 0x00,
            CFG_2_READER_ID_SRC_BIT = 0x01,
            CFG_3_READER_ID_SRC_BIT = 0x02,
            CFG_4_READER_ID_SRC_BIT = 0x03,
            /// <summary>
            /// After the four readers the order switches to BIO_1, KEYBOARD, BIO_2 and BIO_3
            /// (positions 4 to 7), and readers 5 to 8 follow at 8 to 11. A reader number is
            /// therefore not the position plus one beyond reader 4: reader 5 sits at position 8.
            /// </summary>
            CFG_BIO_1_ID_SRC_BIT = 0x04,
            CFG_KEYBOARD_ID_SRC_BIT = 0x05,
            CFG_BIO_2_ID_SRC_BIT = 0x06,
            CFG_BIO_3_ID_SRC_BIT = 0x07,
            CFG_5_READER_ID_SRC_BIT = 0x08,
            CFG_6_READER_ID_SRC_BIT = 0x09,
            CFG_7_READER_ID_SRC_BIT = 0x0A,
            CFG_8_READER_ID_SRC_BIT = 0x0B
        };

        /// <summary>
        /// Uses one distinct bit per source, from 0x001 to 0x800, so sources combine with | and are
        /// tested with &amp;. There is no [Flags] attribute, so ToString on a combination that has
        /// no name prints the number: 0x01 | 0x20 prints as "33".
        /// </summary>
        public enum ControlAccesoEnum : int {
            CFG_1_READER_ID_SRC_BIT = 0x01,
            CFG_2_READER_ID_SRC_BIT = 0x02,
            CFG_3_READER_ID_SRC_BIT = 0x04,
            CFG_4_READER_ID_SRC_BIT = 0x08,
            CFG_BIO_1_ID_SRC_BIT = 0x10,
            CFG_KEYBOARD_ID_SRC_BIT = 0x20,
            CFG_BIO_2_ID_SRC_BIT = 0x40,
            CFG_BIO_3_ID_SRC_BIT = 0x80,
            CFG_5_READER_ID_SRC_BIT = 0x100,
            CFG_6_READER_ID_SRC_BIT = 0x200,
            CFG_7_READER_ID_SRC_BIT = 0x400,
            CFG_8_READER_ID_SRC_BIT = 0x800,
            /// <summary>
            /// Adds the twelve single-bit members, giving 0xFFF (4095). Because every term is a
            /// different bit, the sum matches the bitwise OR. A member that reused an occupied bit
            /// would carry into the next bit and break that match. ToString on 4095 prints "Total".
            /// </summary>
            Total =  CFG_1_READER_ID_SRC_BIT + CFG_2_READER_ID_SRC_BIT + CFG_3_READER_ID_SRC_BIT + CFG_4_READER_ID_SRC_BIT + CFG_BIO_1_ID_SRC_BIT + CFG_KEYBOARD_ID_SRC_BIT + CFG_BIO_2_ID_SRC_BIT + CFG_BIO_3_ID_SRC_BIT + CFG_5_READER_ID_SRC_BIT + CFG_6_READER_ID_SRC_BIT + CFG_7_READER_ID_SRC_BIT + CFG_8_READER_ID_SRC_BIT
        
                };

        /// <summary>
        /// Twelve single-bit field selectors from 0x001 to 0x800. A field is present in a mask when
        /// (mask &amp; (int)member) != 0. For example, FLD_USER_UNAME | FLD_USER_UMSG = 0x100 |
        /// 0x200 = 0x300 (768), which selects exactly those two fields.
        /// </summary>
        public enum MaskFieldEnum : int {
            FLD_USER_ACCESS_ID = 0x001,
            FLD_USER_PASSWORD = 0x002,
            FLD_USER_STATUS = 0x004,
            FLD_USER_ACCESS_CTL = 0x008,
            FLD_USER_PANIC = 0x010,
            FLD_USER_BIO_COUNT = 0x020,
            FLD_USER_BIO_LEVEL = 0x040,
            FLD_USER_SEC_LEVEL = 0x080,
            FLD_USER_UNAME = 0x100,
            FLD_USER_UMSG = 0x200,
            FLD_USER_UID = 0x400,
            FLD_USER_SCHEDULE = 0x800,
            Todo = FLD_USER_ACCESS_ID | FLD_USER_PASSWORD | FLD_USER_STATUS | FLD_USER_ACCESS_CTL | FLD_USER_PANIC | FLD_USER_BIO_COUNT | FLD_USER_BIO_LEVEL | FLD_USER_SEC_LEVEL | FLD_USER_UNAME | FLD_USER_UMSG | FLD_USER_UID | FLD_USER_SCHEDULE
        };

        /// <summary>
        /// Only the values 1 and 2 are named. An unassigned field holds 0, which matches neither.
        /// </summary>
        public enum ProtocolosEnum : int {
            IN1 = 1,
            NEXT = 2
        };

        /// <summary>
        /// The values 0, 1 and 2 are consecutive from zero, so a member cast to int can index a
        /// three-slot array, and the default value is Usuarios.
        /// </summary>
        public enum TablasNodoEnum : int {
            Usuarios = 0,
            Marcaciones = 1,
            Tareas = 2
        };
        /// <summary>
        /// Integer codes listed by source and topic, not in numeric order. They are not unique: 0
        /// is shared by CFG_NODE_ID, CFG_USR_REG_SENSE and CFG_TICKET_CAPTION, 100 by CFG_BUZZER,
        /// START_IN_FLASH_8, START_IN_FLASH_16 and CFG_USERS_COUNT, and 128 by CFG_HOST_TIMEOUT and
        /// CFG_AUTO_SENSE_TIMEOUT. ToString on such a value may return any of the names that share
        /// it.
        /// </summary>
        public enum ConfigNodoEnum : int {
            /// <summary>
            /// The only negative member, so it cannot share a value with any other entry.
            /// </summary>
            CFG_HORA = -1,
            /// <summary>
            /// Each reader block holds TYPE, SENSE, FORMAT, the card digit settings, LED, AUX_INPUT
            /// and RELE_STATE. The values are scattered, so reader n cannot be found from reader 1
            /// by a fixed offset: TYPE is 29, 30, 153, 154, 475 and 481 for readers 1 to 6.
            /// </summary>
            CFG_1_READER_TYPE = 29,
            CFG_1_READER_SENSE = 7,
            CFG_1_READER_FORMAT = 150,
            CFG_FIRST_CARD_DIGIT_1_READER = 124,
            CFG_CARD_DIGITS_1_READER = 123,
            CFG_JUSTIFICATION_CARD_1_READER = 125,
            CFG_INVERT_CARD_1_READER = 126,
            CFG_1_READER_LED = 287,
            /// <summary>
            /// AUX_INPUT values fill 108 to 117 once each: readers 1 to 4 take 108 to 111, the
            /// keyboard 112, BIO_1 to BIO_3 take 113 to 115, and readers 5 and 6 take 116 and 117.
            /// Separately, 108 is also CFG_TICKET_CUT_3.
            /// </summary>
            CFG_READER_1_AUX_INPUT = 108,
            /// <summary>
            /// RELE_STATE values fill 118 to 127: readers 1 to 6 take 118 to 123, the keyboard 124,
            /// and BIO_1 to BIO_3 take 125 to 127. Several of these values are shared with other
            /// names, for example 119 with CFG_CARD_DIGITS_2_READER and 118 with CFG_USER_MSG_LEN.
            /// </summary>
            CFG_READER_1_RELE_STATE = 118,
            CFG_2_READER_TYPE = 30,
            CFG_2_READER_SENSE = 8,
            CFG_2_READER_FORMAT = 151,
            CFG_FIRST_CARD_DIGIT_2_READER = 120,
            CFG_CARD_DIGITS_2_READER = 119,
            CFG_JUSTIFICATION_CARD_2_READER = 121,
            CFG_INVERT_CARD_2_READER = 122,
            CFG_2_READER_LED = 288,
            CFG_READER_2_AUX_INPUT = 109,
            CFG_READER_2_RELE_STATE = 119,
            CFG_3_READER_TYPE = 153,
            CFG_3_READER_SENSE = 277,
            CFG_3_READER_FORMAT = 163,
            CFG_FIRST_CARD_DIGIT_3 = 156,
            CFG_CARD_DIGITS_3 = 155,
            CFG_JUSTIFICATION_CARD_3 = 157,
            CFG_INVERT_CARD_3 = 158,
            CFG_3_READER_LED = 289,
            CFG_READER_3_AUX_INPUT = 110,
            CFG_READER_3_RELE_STATE = 120,
            CFG_4_READER_TYPE = 154,
            CFG_4_READER_SENSE = 278,
            CFG_4_READER_FORMAT = 164,
            CFG_FIRST_CARD_DIGIT_4 = 160,
            CFG_CARD_DIGITS_4 = 159,
            CFG_JUSTIFICATION_CARD_4 = 161,
            CFG_INVERT_CARD_4 = 162,
            CFG_4_READER_LED = 290,
            CFG_READER_4_AUX_INPUT = 111,
            CFG_READER_4_RELE_STATE = 121,
            CFG_5_READER_TYPE = 475,
            CFG_5_READER_SENSE = 413,
            CFG_5_READER_FORMAT = 480,
            CFG_FIRST_CARD_DIGIT_5 = 477,
            CFG_CARD_DIGITS_5 = 476,
            CFG_JUSTIFICATION_CARD_5 = 478,
            CFG_INVERT_CARD_5 = 479,
            CFG_5_READER_LED = 439,
            CFG_READER_5_AUX_INPUT = 116,
            CFG_READER_5_RELE_STATE = 122,
            CFG_6_READER_TYPE = 481,
            CFG_6_READER_SENSE = 414,
            CFG_6_READER_FORMAT = 486,
            CFG_FIRST_CARD_DIGIT_6 = 483,
            CFG_CARD_DIGITS_6 = 482,
            CFG_JUSTIFICATION_CARD_6 = 484,
            CFG_INVERT_CARD_6 = 485,
            CFG_6_READER_LED = 458,
            CFG_READER_6_AUX_INPUT = 117,
            CFG_READER_6_RELE_STATE = 123,
            /// <summary>
            /// The value 102 is shared with CFG_IP_P0RT.
            /// </summary>
            CFG_KEYBOARD = 102,
            CFG_KEYBOARD_ID = 41,
            CFG_KEYBOARD_SENSE = 64,
            CFG_AUTOENTER_DIGITS = 34,
            CFG_KEYBOARD_1_AUX_INPUT = 112,
            CFG_KEYBOARD_1_RELE_STATE = 124,
            CFG_BIO_1_SERIAL_PORT = 279,
            CFG_BIO_1_ENROLL_MODE = 66,
            CFG_BIO_1_ENROLL_FORMAT = 67,
            CFG_BIO_1_ENROLL_FINGERS = 68,
            CFG_BIO_1_SENSE = 63,
            CFG_BIO_1_SEARCH_MODE = 1,
            CFG_BIO_1_LIGHT = 115,
            CFG_BIO_1_LED = 299,
            CFG_BIO_1_AUX_INPUT = 113,
            CFG_BIO_1_RELE_STATE = 125,
            /// <summary>
            /// Each BIO_2 setting from 312 to 330 has a BIO_3 counterpart exactly 19 higher. For
            /// example, SERIAL_PORT goes from 312 to 331 and SENSE from 329 to 348. BIO_1 follows
            /// no such offset.
            /// </summary>
            CFG_BIO_2_SERIAL_PORT = 312,
            CFG_BIO_2_ENROLL_MODE = 326,
            CFG_BIO_2_ENROLL_FORMAT = 327,
            CFG_BIO_2_ENROLL_FINGERS = 314,
            CFG_BIO_2_SENSE = 329,
            CFG_BIO_2_SEARCH_MODE = 328,
            CFG_BIO_2_LIGHT = 322,
            CFG_BIO_2_LED = 313,
            CFG_BIO_2_AUX_INPUT = 114,
            CFG_BIO_2_RELE_STATE = 126,
            CFG_BIO_3_SERIAL_PORT = 331,
            CFG_BIO_3_ENROLL_MODE = 345,
            CFG_BIO_3_ENROLL_FORMAT = 346,
            CFG_BIO_3_ENROLL_FINGERS = 333,
            CFG_BIO_3_SENSE = 348,
            CFG_BIO_3_SEARCH_MODE = 347,
            CFG_BIO_3_LIGHT = 341,
            CFG_BIO_3_LED = 332,
            CFG_BIO_3_AUX_INPUT = 115,
            CFG_BIO_3_RELE_STATE = 127,
            /// <summary>
            /// For readers 1 and 2, the event, Wiegand output and relay codes are scattered. Each
            /// relay code n is still followed by its _TIME partner at n + 1, for example 16 and 17
            /// or 3 and 4.
            /// </summary>
            CFG_COM_EVENT_1_READER = 24,
            CFG_TICKET_EVENT_1_READER = 44,
            CFG_HIST_EVENT_1_READER = 42,
            CFG_WIEGAND_OUT_OK_1_READER = 55,
            CFG_WIEGAND_OUT_INTRUDER_1_READER = 56,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_1_READER = 57,
            /// <summary>
            /// For readers 1 and 2 only the first four Wiegand outputs follow a fixed pattern: OK,
            /// then INTRUDER +1, NO_AUTHORIZED +2 and DISABLED +3 (55 to 58, and 59 to 62). The
            /// other four outputs sit elsewhere.
            /// </summary>
            CFG_WIEGAND_OUT_INVALID_FINGER_1_READER = 20,
            CFG_WIEGAND_OUT_AUX_INPUT_1_READER = 81,
            CFG_WIEGAND_OUT_SCHEDULE_1_READER = 83,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_1_READER = 85,
            CFG_WIEGAND_OUT_DISABLED_1_READER = 58,
            CFG_RELE_1_READER = 16,
            CFG_RELE_TIME_1_READER = 17,
            CFG_RELE_INTRUDER_1_READER = 12,
            CFG_RELE_INTRUDER_TIME_1_READER = 13,
            CFG_RELE_RESTRICTED_1_READER = 10,
            CFG_RELE_RESTRICTED_TIME_1_READER = 11,
            CFG_RELE_FINGER_1_READER = 3,
            CFG_RELE_FINGER_TIME_1_READER = 4,
            CFG_RELE_AUX_INPUT_1_READER = 69,
            CFG_RELE_AUX_INPUT_TIME_1_READER = 70,
            CFG_RELE_SCHEDULE_1_READER = 71,
            CFG_RELE_SCHEDULE_TIME_1_READER = 72,
            CFG_RELE_INVALID_PASSWORD_1_READER = 79,
            CFG_RELE_INVALID_PASSWORD_TIME_1_READER = 80,
            CFG_RELE_DISABLED_1_READER = 22,
            CFG_RELE_DISABLED_TIME_1_READER = 23,
            CFG_RELE_PANIC_1_READER = 14,
            CFG_RELE_PANIC_TIME_1_READER = 15,
            CFG_COM_EVENT_2_READER = 46,
            CFG_TICKET_EVENT_2_READER = 45,
            CFG_HIST_EVENT_2_READER = 43,
            CFG_WIEGAND_OUT_OK_2_READER = 59,
            CFG_WIEGAND_OUT_INTRUDER_2_READER = 60,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_2_READER = 61,
            CFG_WIEGAND_OUT_INVALID_FINGER_2_READER = 21,
            CFG_WIEGAND_OUT_AUX_INPUT_2_READER = 82,
            CFG_WIEGAND_OUT_SCHEDULE_2_READER = 84,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_2_READER = 86,
            CFG_WIEGAND_OUT_DISABLED_2_READER = 62,
            CFG_RELE_2_READER = 18,
            CFG_RELE_TIME_2_READER = 19,
            CFG_RELE_INTRUDER_2_READER = 49,
            CFG_RELE_INTRUDER_TIME_2_READER = 50,
            CFG_RELE_RESTRICTED_2_READER = 47,
            CFG_RELE_RESTRICTED_TIME_2_READER = 48,
            CFG_RELE_FINGER_2_READER = 5,
            CFG_RELE_FINGER_TIME_2_READER = 6,
            CFG_RELE_AUX_INPUT_2_READER = 73,
            CFG_RELE_AUX_INPUT_TIME_2_READER = 74,
            CFG_RELE_SCHEDULE_2_READER = 75,
            CFG_RELE_SCHEDULE_TIME_2_READER = 76,
            CFG_RELE_INVALID_PASSWORD_2_READER = 77,
            CFG_RELE_INVALID_PASSWORD_TIME_2_READER = 78,
            CFG_RELE_DISABLED_2_READER = 51,
            CFG_RELE_DISABLED_TIME_2_READER = 52,
            CFG_RELE_PANIC_2_READER = 53,
            CFG_RELE_PANIC_TIME_2_READER = 54,
            /// <summary>
            /// The event codes for readers 3 and 4 interleave, with reader 4 always one above
            /// reader 3: HIST is 219 and 220, TICKET 221 and 222, COM 223 and 224.
            /// </summary>
            CFG_COM_EVENT_3_READER = 223,
            CFG_TICKET_EVENT_3_READER = 221,
            CFG_HIST_EVENT_3_READER = 219,
            /// <summary>
            /// From reader 3 onward, every source's eight Wiegand outputs run from OK to OK + 7:
            /// INTRUDER +1, NO_AUTHORIZED +2, DISABLED +3, INVALID_FINGER +4, AUX_INPUT +5,
            /// SCHEDULE +6, INVALID_PASSWORD +7. The listing order differs from the numeric order,
            /// but the values hold: here 261 to 268.
            /// </summary>
            CFG_WIEGAND_OUT_OK_3_READER = 261,
            CFG_WIEGAND_OUT_INTRUDER_3_READER = 262,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_3_READER = 263,
            CFG_WIEGAND_OUT_INVALID_FINGER_3_READER = 265,
            CFG_WIEGAND_OUT_AUX_INPUT_3_READER = 266,
            CFG_WIEGAND_OUT_SCHEDULE_3_READER = 267,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_3_READER = 268,
            CFG_WIEGAND_OUT_DISABLED_3_READER = 264,
            /// <summary>
            /// From reader 3 onward, and also for the keyboard and each BIO, the relay block takes
            /// 18 consecutive values starting at CFG_RELE_x. FINGER is at +2, RESTRICTED +4,
            /// INTRUDER +6, DISABLED +8, PANIC +10, AUX_INPUT +12, SCHEDULE +14 and
            /// INVALID_PASSWORD +16, and each _TIME is one higher. Example for reader 4: 243 + 10 +
            /// 1 = 254, which is CFG_RELE_PANIC_TIME_4_READER.
            /// </summary>
            CFG_RELE_3_READER = 225,
            CFG_RELE_TIME_3_READER = 226,
            CFG_RELE_INTRUDER_3_READER = 231,
            CFG_RELE_INTRUDER_TIME_3_READER = 232,
            CFG_RELE_RESTRICTED_3_READER = 229,
            CFG_RELE_RESTRICTED_TIME_3_READER = 230,
            CFG_RELE_FINGER_3_READER = 227,
            CFG_RELE_FINGER_TIME_3_READER = 228,
            CFG_RELE_AUX_INPUT_3_READER = 237,
            CFG_RELE_AUX_INPUT_TIME_3_READER = 238,
            CFG_RELE_SCHEDULE_3_READER = 239,
            CFG_RELE_SCHEDULE_TIME_3_READER = 240,
            CFG_RELE_INVALID_PASSWORD_3_READER = 241,
            CFG_RELE_INVALID_PASSWORD_TIME_3_READER = 242,
            CFG_RELE_DISABLED_3_READER = 233,
            CFG_RELE_DISABLED_TIME_3_READER = 234,
            CFG_RELE_PANIC_3_READER = 235,
            CFG_RELE_PANIC_TIME_3_READER = 236,
            CFG_COM_EVENT_4_READER = 224,
            CFG_TICKET_EVENT_4_READER = 222,
            CFG_HIST_EVENT_4_READER = 220,
            CFG_WIEGAND_OUT_OK_4_READER = 269,
            CFG_WIEGAND_OUT_INTRUDER_4_READER = 270,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_4_READER = 271,
            CFG_WIEGAND_OUT_INVALID_FINGER_4_READER = 273,
            CFG_WIEGAND_OUT_AUX_INPUT_4_READER = 274,
            CFG_WIEGAND_OUT_SCHEDULE_4_READER = 275,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_4_READER = 276,
            CFG_WIEGAND_OUT_DISABLED_4_READER = 272,
            CFG_RELE_4_READER = 243,
            CFG_RELE_TIME_4_READER = 244,
            CFG_RELE_INTRUDER_4_READER = 249,
            CFG_RELE_INTRUDER_TIME_4_READER = 250,
            CFG_RELE_RESTRICTED_4_READER = 247,
            CFG_RELE_RESTRICTED_TIME_4_READER = 248,
            CFG_RELE_FINGER_4_READER = 245,
            CFG_RELE_FINGER_TIME_4_READER = 246,
            CFG_RELE_AUX_INPUT_4_READER = 255,
            CFG_RELE_AUX_INPUT_TIME_4_READER = 256,
            CFG_RELE_SCHEDULE_4_READER = 257,
            CFG_RELE_SCHEDULE_TIME_4_READER = 258,
            CFG_RELE_INVALID_PASSWORD_4_READER = 259,
            CFG_RELE_INVALID_PASSWORD_TIME_4_READER = 260,
            CFG_RELE_DISABLED_4_READER = 251,
            CFG_RELE_DISABLED_TIME_4_READER = 252,
            CFG_RELE_PANIC_4_READER = 253,
            CFG_RELE_PANIC_TIME_4_READER = 254,
            CFG_COM_EVENT_5_READER = 419,
            CFG_TICKET_EVENT_5_READER = 415,
            CFG_HIST_EVENT_5_READER = 411,
            CFG_WIEGAND_OUT_OK_5_READER = 459,
            CFG_WIEGAND_OUT_INTRUDER_5_READER = 460,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_5_READER = 461,
            CFG_WIEGAND_OUT_INVALID_FINGER_5_READER = 463,
            CFG_WIEGAND_OUT_AUX_INPUT_5_READER = 464,
            CFG_WIEGAND_OUT_SCHEDULE_5_READER = 465,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_5_READER = 466,
            CFG_WIEGAND_OUT_DISABLED_5_READER = 462,
            CFG_RELE_5_READER = 421,
            CFG_RELE_TIME_5_READER = 422,
            CFG_RELE_INTRUDER_5_READER = 427,
            CFG_RELE_INTRUDER_TIME_5_READER = 428,
            CFG_RELE_RESTRICTED_5_READER = 425,
            CFG_RELE_RESTRICTED_TIME_5_READER = 426,
            CFG_RELE_FINGER_5_READER = 423,
            CFG_RELE_FINGER_TIME_5_READER = 424,
            CFG_RELE_AUX_INPUT_5_READER = 433,
            CFG_RELE_AUX_INPUT_TIME_5_READER = 434,
            CFG_RELE_SCHEDULE_5_READER = 435,
            CFG_RELE_SCHEDULE_TIME_5_READER = 436,
            CFG_RELE_INVALID_PASSWORD_5_READER = 437,
            CFG_RELE_INVALID_PASSWORD_TIME_5_READER = 438,
            CFG_RELE_DISABLED_5_READER = 429,
            CFG_RELE_DISABLED_TIME_5_READER = 430,
            CFG_RELE_PANIC_5_READER = 431,
            CFG_RELE_PANIC_TIME_5_READER = 432,
            CFG_COM_EVENT_6_READER = 420,
            CFG_TICKET_EVENT_6_READER = 416,
            CFG_HIST_EVENT_6_READER = 412,
            CFG_WIEGAND_OUT_OK_6_READER = 467,
            CFG_WIEGAND_OUT_INTRUDER_6_READER = 468,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_6_READER = 469,
            /// <summary>
            /// In this listing DISABLED comes before INVALID_FINGER, but the values still run 467
            /// to 474 with the same offsets as the other sources.
            /// </summary>
            CFG_WIEGAND_OUT_DISABLED_6_READER = 470,
            CFG_WIEGAND_OUT_INVALID_FINGER_6_READER = 471,
            CFG_WIEGAND_OUT_AUX_INPUT_6_READER = 472,
            CFG_WIEGAND_OUT_SCHEDULE_6_READER = 473,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_6_READER = 474,
            CFG_RELE_6_READER = 440,
            CFG_RELE_TIME_6_READER = 441,
            CFG_RELE_INTRUDER_6_READER = 446,
            CFG_RELE_INTRUDER_TIME_6_READER = 447,
            CFG_RELE_RESTRICTED_6_READER = 444,
            CFG_RELE_RESTRICTED_TIME_6_READER = 445,
            CFG_RELE_FINGER_6_READER = 442,
            CFG_RELE_FINGER_TIME_6_READER = 443,
            CFG_RELE_AUX_INPUT_6_READER = 452,
            CFG_RELE_AUX_INPUT_TIME_6_READER = 453,
            CFG_RELE_SCHEDULE_6_READER = 454,
            CFG_RELE_SCHEDULE_TIME_6_READER = 455,
            CFG_RELE_INVALID_PASSWORD_6_READER = 456,
            CFG_RELE_INVALID_PASSWORD_TIME_6_READER = 457,
            CFG_RELE_DISABLED_6_READER = 448,
            CFG_RELE_DISABLED_TIME_6_READER = 449,
            CFG_RELE_PANIC_6_READER = 450,
            CFG_RELE_PANIC_TIME_6_READER = 451,
            CFG_COM_EVENT_KEYBOARD = 95,
            CFG_TICKET_EVENT_KEYBOARD = 93,
            CFG_HIST_EVENT_KEYBOARD = 91,
            CFG_WIEGAND_OUT_OK_KEYBOARD = 203,
            CFG_WIEGAND_OUT_INTRUDER_KEYBOARD = 204,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_KEYBOARD = 205,
            CFG_WIEGAND_OUT_INVALID_FINGER_KEYBOARD = 207,
            CFG_WIEGAND_OUT_AUX_INPUT_KEYBOARD = 208,
            CFG_WIEGAND_OUT_SCHEDULE_KEYBOARD = 209,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_KEYBOARD = 210,
            CFG_WIEGAND_OUT_DISABLED_KEYBOARD = 206,
            CFG_RELE_KEYBOARD = 167,
            CFG_RELE_TIME_KEYBOARD = 168,
            CFG_RELE_INTRUDER_KEYBOARD = 173,
            CFG_RELE_INTRUDER_TIME_KEYBOARD = 174,
            CFG_RELE_RESTRICTED_KEYBOARD = 171,
            CFG_RELE_RESTRICTED_TIME_KEYBOARD = 172,
            CFG_RELE_FINGER_KEYBOARD = 169,
            CFG_RELE_FINGER_TIME_KEYBOARD = 170,
            CFG_RELE_AUX_INPUT_KEYBOARD = 179,
            CFG_RELE_AUX_INPUT_TIME_KEYBOARD = 180,
            CFG_RELE_SCHEDULE_KEYBOARD = 181,
            CFG_RELE_SCHEDULE_TIME_KEYBOARD = 182,
            CFG_RELE_INVALID_PASSWORD_KEYBOARD = 183,
            CFG_RELE_INVALID_PASSWORD_TIME_KEYBOARD = 184,
            CFG_RELE_DISABLED_KEYBOARD = 175,
            CFG_RELE_DISABLED_TIME_KEYBOARD = 176,
            CFG_RELE_PANIC_KEYBOARD = 177,
            CFG_RELE_PANIC_TIME_KEYBOARD = 178,
            CFG_COM_EVENT_BIO_1 = 96,
            CFG_TICKET_EVENT_BIO_1 = 94,
            CFG_HIST_EVENT_BIO_1 = 92,
            CFG_WIEGAND_OUT_OK_BIO_1 = 211,
            CFG_WIEGAND_OUT_INTRUDER_BIO_1 = 212,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_BIO_1 = 213,
            CFG_WIEGAND_OUT_INVALID_FINGER_BIO_1 = 215,
            CFG_WIEGAND_OUT_AUX_INPUT_BIO_1 = 216,
            CFG_WIEGAND_OUT_SCHEDULE_BIO_1 = 217,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_BIO_1 = 218,
            CFG_WIEGAND_OUT_DISABLED_BIO_1 = 214,
            CFG_RELE_BIO_1 = 185,
            CFG_RELE_TIME_BIO_1 = 186,
            /// <summary>
            /// RESTRICTED is listed before INTRUDER here, but 189 and 191 still match the +4 and +6
            /// offsets from CFG_RELE_BIO_1 (185).
            /// </summary>
            CFG_RELE_RESTRICTED_BIO_1 = 189,
            CFG_RELE_RESTRICTED_TIME_BIO_1 = 190,
            CFG_RELE_INTRUDER_BIO_1 = 191,
            CFG_RELE_INTRUDER_TIME_BIO_1 = 192,
            CFG_RELE_FINGER_BIO_1 = 187,
            CFG_RELE_FINGER_TIME_BIO_1 = 188,
            CFG_RELE_AUX_INPUT_BIO_1 = 197,
            CFG_RELE_AUX_INPUT_TIME_BIO_1 = 198,
            CFG_RELE_SCHEDULE_BIO_1 = 199,
            CFG_RELE_SCHEDULE_TIME_BIO_1 = 200,
            CFG_RELE_INVALID_PASSWORD_BIO_1 = 201,
            CFG_RELE_INVALID_PASSWORD_TIME_BIO_1 = 202,
            CFG_RELE_DISABLED_BIO_1 = 193,
            CFG_RELE_DISABLED_TIME_BIO_1 = 194,
            CFG_RELE_PANIC_BIO_1 = 195,
            CFG_RELE_PANIC_TIME_BIO_1 = 196,
            /// <summary>
            /// Every BIO_2 event, Wiegand and relay code from 350 to 378 has a BIO_3 counterpart
            /// exactly 29 higher. For example, CFG_RELE_BIO_2 is 353 and CFG_RELE_BIO_3 is 382.
            /// </summary>
            CFG_COM_EVENT_BIO_2 = 352,
            CFG_TICKET_EVENT_BIO_2 = 351,
            CFG_HIST_EVENT_BIO_2 = 350,
            CFG_WIEGAND_OUT_OK_BIO_2 = 371,
            CFG_WIEGAND_OUT_INTRUDER_BIO_2 = 372,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_BIO_2 = 373,
            CFG_WIEGAND_OUT_INVALID_FINGER_BIO_2 = 375,
            CFG_WIEGAND_OUT_AUX_INPUT_BIO_2 = 376,
            CFG_WIEGAND_OUT_SCHEDULE_BIO_2 = 377,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_BIO_2 = 378,
            CFG_WIEGAND_OUT_DISABLED_BIO_2 = 374,
            CFG_RELE_BIO_2 = 353,
            CFG_RELE_TIME_BIO_2 = 354,
            CFG_RELE_INTRUDER_BIO_2 = 359,
            CFG_RELE_INTRUDER_TIME_BIO_2 = 360,
            CFG_RELE_RESTRICTED_BIO_2 = 357,
            CFG_RELE_RESTRICTED_TIME_BIO_2 = 358,
            CFG_RELE_FINGER_BIO_2 = 355,
            CFG_RELE_FINGER_TIME_BIO_2 = 356,
            CFG_RELE_AUX_INPUT_BIO_2 = 365,
            CFG_RELE_AUX_INPUT_TIME_BIO_2 = 366,
            CFG_RELE_SCHEDULE_BIO_2 = 367,
            CFG_RELE_SCHEDULE_TIME_BIO_2 = 368,
            CFG_RELE_INVALID_PASSWORD_BIO_2 = 369,
            CFG_RELE_INVALID_PASSWORD_TIME_BIO_2 = 370,
            CFG_RELE_DISABLED_BIO_2 = 361,
            CFG_RELE_DISABLED_TIME_BIO_2 = 362,
            CFG_RELE_PANIC_BIO_2 = 363,
            CFG_RELE_PANIC_TIME_BIO_2 = 364,
            CFG_COM_EVENT_BIO_3 = 381,
            CFG_TICKET_EVENT_BIO_3 = 380,
            CFG_HIST_EVENT_BIO_3 = 379,
            CFG_WIEGAND_OUT_OK_BIO_3 = 400,
            CFG_WIEGAND_OUT_INTRUDER_BIO_3 = 401,
            CFG_WIEGAND_OUT_NO_AUTHORIZED_BIO_3 = 402,
            CFG_WIEGAND_OUT_INVALID_FINGER_BIO_3 = 404,
            CFG_WIEGAND_OUT_AUX_INPUT_BIO_3 = 405,
            CFG_WIEGAND_OUT_SCHEDULE_BIO_3 = 406,
            CFG_WIEGAND_OUT_INVALID_PASSWORD_BIO_3 = 407,
            CFG_WIEGAND_OUT_DISABLED_BIO_3 = 403,
            CFG_RELE_BIO_3 = 382,
            CFG_RELE_TIME_BIO_3 = 383,
            CFG_RELE_INTRUDER_BIO_3 = 388,
            CFG_RELE_INTRUDER_TIME_BIO_3 = 389,
            CFG_RELE_RESTRICTED_BIO_3 = 386,
            CFG_RELE_RESTRICTED_TIME_BIO_3 = 387,
            CFG_RELE_FINGER_BIO_3 = 384,
            CFG_RELE_FINGER_TIME_BIO_3 = 385,
            CFG_RELE_AUX_INPUT_BIO_3 = 394,
            CFG_RELE_AUX_INPUT_TIME_BIO_3 = 395,
            CFG_RELE_SCHEDULE_BIO_3 = 396,
            CFG_RELE_SCHEDULE_TIME_BIO_3 = 397,
            CFG_RELE_INVALID_PASSWORD_BIO_3 = 398,
            CFG_RELE_INVALID_PASSWORD_TIME_BIO_3 = 399,
            CFG_RELE_DISABLED_BIO_3 = 390,
            CFG_RELE_DISABLED_TIME_BIO_3 = 391,
            CFG_RELE_PANIC_BIO_3 = 392,
            CFG_RELE_PANIC_TIME_BIO_3 = 393,
            /// <summary>
            /// The address codes are consecutive: IP parts run 136 to 139, mask parts 291 to 294,
            /// gateway parts 295 to 298 and ETHADDR 281 to 286. Part k is therefore PART_0 + k; for
            /// example, CFG_MASK_PART_0 + 3 = 294.
            /// </summary>
            CFG_IP_DHCP = 133,
            CFG_IP_PART_0 = 136,
            CFG_IP_PART_1 = 137,
            CFG_IP_PART_2 = 138,
            CFG_IP_PART_3 = 139,
            CFG_MASK_PART_0 = 291,
            CFG_MASK_PART_1 = 292,
            CFG_MASK_PART_2 = 293,
            CFG_MASK_PART_3 = 294,
            CFG_GW_PART_0 = 295,
            CFG_GW_PART_1 = 296,
            CFG_GW_PART_2 = 297,
            CFG_GW_PART_3 = 298,
            CFG_ETHADDR_0 = 281,
            CFG_ETHADDR_1 = 282,
            CFG_ETHADDR_2 = 283,
            CFG_ETHADDR_3 = 284,
            CFG_ETHADDR_4 = 285,
            CFG_ETHADDR_5 = 286,
            /// <summary>
            /// The value 102 is also CFG_KEYBOARD, so these two settings cannot be told apart by
            /// number.
            /// </summary>
            CFG_IP_P0RT = 102,
            CFG_HTTP_P0RT = 106,
            CFG_HOST_PROTOCOL = 152,
            CFG_HOST_ADAPTOR = 146,
            /// <summary>
            /// This value is also the enum default, so an unassigned ConfigNodoEnum holds 0. That
            /// value is shared with CFG_USR_REG_SENSE and CFG_TICKET_CAPTION.
            /// </summary>
            CFG_NODE_ID = 0,
            CFG_HOST_SND_RETRY = 38,
            CFG_HOST_TIMEOUT = 128,
            CFG_ECHO_TIMEOUT = 145,
            CFG_HOST_SND_MODE = 9,
            CFG_HOST_BAUDRATE = 117,
            CFG_TICKET_SERIAL_PORT = 280,
            CFG_TICKET_BAUDRATE = 116,
            CFG_TICKET_ANSWER = 25,
            CFG_TICKET_NUMBER = 107,
            CFG_BUZZER = 100,
            CFG_BACKLIGHT = 101,
            CFG_CONTRAST = 165,
            CFG_USR_REG_SENSE = 0,
            /// <summary>
            /// BIO_1's quality and matching codes are scattered between 65 and 487 and follow no
            /// offset from the other readers.
            /// </summary>
            CFG_BIO_1_QLTY_MINUTIAE = 147,
            CFG_BIO_1_QLTY_BIFURCATION = 148,
            CFG_BIO_1_QLTY_AREA = 149,
            CFG_BIO_1_SENSITIVITY = 110,
            CFG_BIO_1_IMG_QUALITY = 112,
            CFG_BIO_1_FREESCAN = 114,
            CFG_BIO_1_MATCHING_TIMEOUT = 408,
            CFG_BIO_1_ROTATION = 111,
            CFG_BIO_1_ROTATE_IMAGE = 311,
            CFG_BIO_1_MATCH_LEVEL = 113,
            CFG_BIO_1_FAST_MODE = 135,
            CFG_BIO_1_LATENT_FINGERPRINT = 487,
            CFG_BIO_1_DUPLICATED_FINGER = 65,
            /// <summary>
            /// Each BIO_3 code in the range 315 to 330 is this BIO_2 code plus 19 (315 to 334, 330
            /// to 349). LATENT_FINGERPRINT and MATCHING_TIMEOUT are instead one apart: 488 and 489,
            /// 409 and 410.
            /// </summary>
            CFG_BIO_2_QLTY_MINUTIAE = 315,
            CFG_BIO_2_QLTY_BIFURCATION = 316,
            CFG_BIO_2_QLTY_AREA = 317,
            CFG_BIO_2_SENSITIVITY = 318,
            CFG_BIO_2_IMG_QUALITY = 320,
            CFG_BIO_2_FREESCAN = 323,
            CFG_BIO_2_MATCHING_TIMEOUT = 409,
            CFG_BIO_2_ROTATION = 319,
            CFG_BIO_2_ROTATE_IMAGE = 330,
            CFG_BIO_2_MATCH_LEVEL = 321,
            CFG_BIO_2_FAST_MODE = 324,
            CFG_BIO_2_LATENT_FINGERPRINT = 488,
            CFG_BIO_2_DUPLICATED_FINGER = 325,
            CFG_BIO_3_QLTY_MINUTIAE = 334,
            CFG_BIO_3_QLTY_BIFURCATION = 335,
            CFG_BIO_3_QLTY_AREA = 336,
            CFG_BIO_3_SENSITIVITY = 337,
            CFG_BIO_3_IMG_QUALITY = 339,
            CFG_BIO_3_FREESCAN = 342,
            CFG_BIO_3_MATCHING_TIMEOUT = 410,
            CFG_BIO_3_ROTATION = 338,
            CFG_BIO_3_ROTATE_IMAGE = 349,
            CFG_BIO_3_MATCH_LEVEL = 340,
            CFG_BIO_3_FAST_MODE = 343,
            CFG_BIO_3_LATENT_FINGERPRINT = 489,
            CFG_BIO_3_DUPLICATED_FINGER = 344,
            /// <summary>
            /// The value 104 is shared with CFG_TICKET_WIDTH.
            /// </summary>
            CFG_INTERCHAR_TIME = 104,
            CFG_FRISK = 31,
            CFG_FRISK_RELE = 32,
            CFG_FRISK_RELE_TIME = 33,
            CFG_SHOW_USER_ID_OPTION = 28,
            CFG_SHOW_USER_MSG_OPTION = 27,
            /// <summary>
            /// The value 1 is shared with CFG_BIO_1_SEARCH_MODE.
            /// </summary>
            CFG_POWER_OFF_TIME = 1,
            CFG_WAIT_LOGIN_TIME = 142,
            CFG_WAIT_LOGIN_MSG = 141,
            CFG_WAIT_PRINT_TIME = 144,
            CFG_WAIT_PRINT_MSG = 143,
            CFG_VALIDATE_ALWAYS = 36,
            CFG_BLOCK_ALL = 35,
            CFG_REMAINING_TIME = 87,
            CFG_REMAINING_COUNT = 88,
            /// <summary>
            /// These codes occupy 300 to 310. Each parity group is listed as TYPE, BITS, MSB, but
            /// MSB is numbered before BITS: 306 before 307, and 309 before 310.
            /// </summary>
            CFG_WIEG_CUSTOMER_BITS = 300,
            CFG_WIEG_CUSTOMER_FC_BITS = 301,
            CFG_WIEG_CUSTOMER_FC_LSB = 302,
            CFG_WIEG_CUSTOMER_ID_BITS = 303,
            CFG_WIEG_CUSTOMER_ID_LSB = 304,
            CFG_WIEG_CUSTOMER_PTY1_TYPE = 305,
            CFG_WIEG_CUSTOMER_PTY1_BITS = 307,
            CFG_WIEG_CUSTOMER_PTY1_MSB = 306,
            CFG_WIEG_CUSTOMER_PTY2_TYPE = 308,
            CFG_WIEG_CUSTOMER_PTY2_BITS = 310,
            CFG_WIEG_CUSTOMER_PTY2_MSB = 309,
            /// <summary>
            /// Relay n's ON code is 490 + 2(n - 1), and its TIME_ON is one higher. For relay 3 that
            /// gives 494 and 495. The value 490 is also LEN_PARAM_FLASH_8.
            /// </summary>
            CFG_RELE_1_ON = 490,
            CFG_RELE_1_TIME_ON = 491,
            CFG_RELE_2_ON = 492,
            CFG_RELE_2_TIME_ON = 493,
            CFG_RELE_3_ON = 494,
            CFG_RELE_3_TIME_ON = 495,
            CFG_RELE_4_ON = 496,
            CFG_RELE_4_TIME_ON = 497,
            CFG_RELE_5_ON = 498,
            CFG_RELE_5_TIME_ON = 499,
            CFG_RELE_6_ON = 500,
            CFG_RELE_6_TIME_ON = 501,
            CFG_RELE_7_ON = 502,
            CFG_RELE_7_TIME_ON = 503,
            CFG_RELE_8_ON = 504,
            CFG_RELE_8_TIME_ON = 505,
            /// <summary>
            /// Each OFF code is its ON code plus 16. For relay 3, OFF is 494 + 16 = 510 and
            /// TIME_OFF is 511.
            /// </summary>
            CFG_RELE_1_OFF = 506,
            CFG_RELE_1_TIME_OFF = 507,
            CFG_RELE_2_OFF = 508,
            CFG_RELE_2_TIME_OFF = 509,
            CFG_RELE_3_OFF = 510,
            CFG_RELE_3_TIME_OFF = 511,
            CFG_RELE_4_OFF = 512,
            CFG_RELE_4_TIME_OFF = 513,
            CFG_RELE_5_OFF = 514,
            CFG_RELE_5_TIME_OFF = 515,
            CFG_RELE_6_OFF = 516,
            CFG_RELE_6_TIME_OFF = 517,
            CFG_RELE_7_OFF = 518,
            CFG_RELE_7_TIME_OFF = 519,
            CFG_RELE_8_OFF = 520,
            CFG_RELE_8_TIME_OFF = 521,
            CFG_IP_PROTOCOL = 140,
            CFG_IP_PSW = 103,
            CFG_CRON = 2,
            CFG_CLIENT_IN_TICKETS = 26,
            /// <summary>
            /// The value 27 is shared with CFG_SHOW_USER_MSG_OPTION.
            /// </summary>
            CFG_CLIENT_OUT_TICKETS = 27,
            CFG_IDLE_CAPTION = 37,
            CFG_1_READER_WITH_BIO = 39,
            CFG_2_READER_WITH_BIO = 40,
            CFG_3_READER_WITH_BIO = 89,
            CFG_4_READER_WITH_BIO = 90,
            /// <summary>
            /// From here to the end, values overlap heavily with codes above. For example, 97 to
            /// 134 reuse numbers already given to reader, ticket and relay settings, so these names
            /// are distinguished only by name.
            /// </summary>
            LEN_PARAM_BUFF_8 = 97,
            START_IN_FLASH_8 = 100,
            CFG_TICKET_HOUR = 103,
            CFG_TICKET_WIDTH = 104,
            CFG_TICKET_LF = 105,
            CFG_TICKET_CUT_1 = 106,
            CFG_TICKET_CUT_2 = 107,
            CFG_TICKET_CUT_3 = 108,
            CFG_USER_NAME_LEN = 109,
            CFG_USER_MSG_LEN = 118,
            CFG_ENTERPRISE_CAPTION = 127,
            CFG_AUTO_SENSE_TIMEOUT = 128,
            CFG_TICKET_CUSTOM_CAPTION = 129,
            CFG_RTC_DRIFT_HOUR = 130,
            CFG_RTC_DRIFT_VALUE = 131,
            CFG_RTC_DRIFT_OPTIONS = 132,
            CFG_TICKET_USER_MSG = 134,
            CFG_USER_BLOCK_TIMEOUT = 166,
            CFG_5_READER_WITH_BIO = 417,
            CFG_6_READER_WITH_BIO = 418,
            /// <summary>
            /// The value 490 equals CFG_RELE_1_ON.
            /// </summary>
            LEN_PARAM_FLASH_8 = 490,
            LEN_PARAM_BUFF_16 = 2,
            START_IN_FLASH_16 = 100,
            /// <summary>
            /// The value 100 is shared with START_IN_FLASH_8, START_IN_FLASH_16 and CFG_BUZZER, and
            /// 101 with CFG_BACKLIGHT.
            /// </summary>
            CFG_USERS_COUNT = 100,
            CFG_HISTS_COUNT = 101,
            CFG_TASK_ITEM_COUNT = 105,
            LEN_PARAM_FLASH_16 = 129,
            /// <summary>
            /// The trailing comma is allowed in C#. This is the third name with the value 0.
            /// </summary>
            CFG_TICKET_CAPTION = 0,
        }

        /// <summary>
        /// Log level handed to itk_init. Only the member that Ejemplo uses is listed.
        /// </summary>
        public enum LogLevelEnum : uint {
            /// <summary>
            /// As the first member with no initializer it takes the value 0, which is also the enum
            /// default.
            /// </summary>
            ITK_LOG_PACKET
        };

        /// <summary>
        /// Packet protocol handed to itk_open. Only the member that Ejemplo uses is listed.
        /// </summary>
        public enum ConnectionType : sbyte {
            /// <summary>
            /// Takes the implicit value 0, which is the default. The underlying sbyte limits any
            /// value cast into this enum to -128 through 127.
            /// </summary>
            ITK_COMM_EASY
        };


    }
}
