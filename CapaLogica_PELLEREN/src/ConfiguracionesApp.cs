/*
 * Loads the ServidorIP application setting from an executable configuration into a
 * ConfiguracionesApp entity, and wraps any failure in an exception that names the layer, class and
 * method.
 */
using System;
using System.Configuration;
using CapaEntidades_PELLEREN;

namespace CapaLogica_PELLEREN
{
  public class ConfiguracionesApp
  {
    Configuration ObjConfiguracion = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
    
    private CapaEntidades_PELLEREN.ConfiguracionesApp CargarConfiguraciones(Configuration pConfiguraciones)
    {
      CapaEntidades_PELLEREN.ConfiguracionesApp objConfiguraciones = new CapaEntidades_PELLEREN.ConfiguracionesApp();
      try
      {
        ObjConfiguracion = pConfiguraciones;
        // A missing ServidorIP key yields a null setting, so .Value throws and the catch below
        // handles it.
        objConfiguraciones.ServidorIP = ObjConfiguracion.AppSettings.Settings["ServidorIP"].Value;
      }
      catch (Exception ex)
      {
        throw new Exception("Capa: CapaLogica_PELLEREN. Clase: ConfiguracionesApp. Metodo: CargarConfiguraciones. Excepción General. Detalle: " + ex.Message);
      }

      return objConfiguraciones;
    }
  }
}
