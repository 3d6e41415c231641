/*
 * Declares Clientes_HD, a public class with no members.
 */
using Newtonsoft.Json;
using CapaEntidades_PELLEREN;

namespace CapaDatos_PELLEREN
{
    public class Clientes_HD
    {
    }
}
