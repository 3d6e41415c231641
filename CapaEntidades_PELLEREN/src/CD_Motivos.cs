/*
 * Pairs a reason id with its description; Patente.Id_CD_Motivo holds the same kind of id and
 * starts at 0.
 */
namespace CapaEntidades_PELLEREN
{
    public class CD_Motivos
    {
        int id_CD_Motivo;
        string descripcion;

        public int Id_CD_Motivo
        {
            get { return id_CD_Motivo; }
            set { id_CD_Motivo = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
    }
}
