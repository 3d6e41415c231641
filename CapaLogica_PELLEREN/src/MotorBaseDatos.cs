/*
 * Reports whether the database engine is active by asking the data layer; unlike the sibling
 * wrappers, exceptions here propagate unwrapped.
 */
using System;

namespace CapaLogica_PELLEREN
{
    public class MotorBaseDatos
    {
        private CapaDatos_PELLEREN.MotorBaseDatos ObjDatosMotorBD = new CapaDatos_PELLEREN.MotorBaseDatos();

        public Boolean motorBaseDatosActivo()
        {
            Boolean estaActivo = ObjDatosMotorBD.motorBaseDatosActivo();
            return estaActivo;
        }
    }
}
