namespace CapaLogica_PELLEREN
{
    public static class Constantes
    {
        public static class Info
        {
            /// <summary>
            /// Each getter returns a string identical to the property name, so renaming a property
            /// without changing its literal, or the reverse, makes the key and the identifier drift
            /// apart.
            /// </summary>
            public static string max_users { get { return "max_users"; } set { } }
            public static string users { get { return "users"; } set { } }
            public static string max_historics { get { return "max_historics"; } set { } }
            public static string historics { get { return "historics"; } set { } }
            public static string cron { get { return "cron"; } set { } }
            public static string aux_inputs { get { return "aux_inputs"; } set { } }
            public static string reles { get { return "reles"; } set { } }
            public static string readers { get { return "readers"; } set { } }
            public static string leds_pin { get { return "leds_pin"; } set { } }
            public static string biometrics { get { return "biometrics"; } set { } }
            public static string keyboards { get { return "keyboards"; } set { } }
            public static string alpha_display { get { return "alpha_display"; } set { } }
            public static string mother_model { get { return "mother_model"; } set { } }
            public static string mother_fw { get { return "mother_fw"; } set { } }
            public static string mother_sn { get { return "mother_sn"; } set { } }
            public static string bio_xx_fingers { get { return "bio_xx_fingers"; } set { } }
            public static string bio_xx_model { get { return "bio_xx_model"; } set { } }
            public static string bio_xx_fw { get { return "bio_xx_fw"; } set { } }
            public static string bio_xx_sn { get { return "bio_xx_sn"; } set { } }
            public static string max_schd { get { return "max_schd"; } set { } }
            public static string schd_count { get { return "schd_count"; } set { } }
            public static string fw_fname { get { return "fw_fname"; } set { } }

            /// <summary>
            /// Concatenates the 22 keys in declaration order with commas and no spaces, giving
            /// "max_users,users,max_historics,...,schd_count,fw_fname"; a key added above is left
            /// out of this list unless it is also appended here.
            /// </summary>
            public static string Todo
            {
                get { return max_users + "," + users + "," + max_historics + "," + historics + "," + cron + "," + aux_inputs + "," + reles + "," + readers + "," + leds_pin +
                        "," + biometrics + "," + keyboards + "," + alpha_display +
                        "," + mother_model + "," + mother_fw + "," + mother_sn + "," + bio_xx_fingers + "," + bio_xx_model + "," + bio_xx_fw + "," + bio_xx_sn +
                        "," + max_schd + "," + schd_count + "," + fw_fname; }
                set { }
            }
        }

    }
}
