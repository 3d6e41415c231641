namespace CleverControlManual
{
    /// <summary>
    /// State shared between the windows of the program.
    /// </summary>
    static class Variables_Globales
    {
        /// <summary>
        /// True while frmClienteActivarCredencial is open, so the main window's polling and its
        /// received-data handler leave the M302 module's port alone.
        /// </summary>
        public static bool Flag_Proceso_Activacion_Credencial_Activo = false;
    }
}
