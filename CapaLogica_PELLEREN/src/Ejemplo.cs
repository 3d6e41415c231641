using System;

namespace CapaLogica_PELLEREN
{
    class Ejemplo
    {
        public void IniciarPrueba()
        {
             uint h_link = 0;

             //Inicializa la libreria de comunicacion
             uint res_code = Funciones.itk_init(@"Logs\ITK_SDK.txt", (uint)CapaEntidades_PELLEREN.Enums.LogLevelEnum.ITK_LOG_PACKET);

             //Establece comunicacion con la central
             res_code = Funciones.itk_open(ref h_link, 0, (sbyte)CapaEntidades_PELLEREN.Enums.ConnectionType.ITK_COMM_EASY, "192.168.250.100:3001", 5000, UIntPtr.Zero, null, null, null);

             //Cierra la comunicacion con la central
             res_code = Funciones.itk_close(res_code);

             //Libera la libreria de comunicacion
             res_code = Funciones.itk_uninit();
        }
    }
}
