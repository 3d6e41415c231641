/*
 * Gathers the data for registering a passage: a document number, an entry reason text and reason
 * id, the user recording it, internal, reference and external client ids, the controller, the
 * credential number, and two int flags. The constructor sets every field, with MotivoIngreso
 * holding a fixed default text and Flag_GrabaRegistro set to 1. So a new Patente asks for the
 * record to be saved, while Flag_Permite_Paso starts at 0.
 */
namespace CapaEntidades_PELLEREN
{
    public class Patente
    {
        long doc_Nro;
        string motivoIngreso;
        int id_Usuario_Alta;
        int id_Cliente;
        /// <summary>
        /// A second int client id next to Id_Cliente; both start at 0 and nothing here links the
        /// two.
        /// </summary>
        int id_Cliente_Ref;
        string id_Cliente_Externo;
        int id_Controlador;
        int flag_GrabaRegistro;
        /// <summary>
        /// A string, like Clientes.Credencial_Nro, not the UInt32 used in Clientes_HD.
        /// </summary>
        string credencial_Nro;
        int flag_Permite_Paso;
        int id_CD_Motivo;


        public Patente()
        {
            doc_Nro = 0;
            // The default reason is non-empty, so checking MotivoIngreso for an empty string never
            // catches a Patente whose reason was never set.
            motivoIngreso = "No Ingreso Motivo";
            id_Usuario_Alta = 0;
            id_Cliente = 0;
            id_Cliente_Ref = 0;
            id_Cliente_Externo = "";
            id_Controlador = 0;
            // Starts at 1, unlike the other int flag; a caller that should not save the record
            // must set it to 0 explicitly.
            flag_GrabaRegistro = 1; /* Graba Registro */
            credencial_Nro = "";
            flag_Permite_Paso = 0;
            id_CD_Motivo = 0;
        }

        /// <summary>
        /// This is a long, while AccesoJallaNor.Doc is an int: 3000000000 fits here but exceeds
        /// int.MaxValue 2147483647.
        /// </summary>
        public long Doc_Nro
        {
            get { return doc_Nro; }
            set { doc_Nro = value; }
        }

        public string MotivoIngreso
        {
            get { return motivoIngreso; }
            set { motivoIngreso = value; }
        }

        public int Id_Usuario_Alta {
            get { return id_Usuario_Alta; }
            set { id_Usuario_Alta = value; }
        }

        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        public int Id_Cliente_Ref
        {
            get { return id_Cliente_Ref; }
            set { id_Cliente_Ref = value; }
        }

        public string Id_Cliente_Externo
        {
            get { return id_Cliente_Externo; }
            set { id_Cliente_Externo = value; }
        }

        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public int Flag_GrabaRegistro {
            get { return flag_GrabaRegistro; }
            set { flag_GrabaRegistro = value; }
        }

        public string Credencial_Nro {
            get { return credencial_Nro; }
            set { credencial_Nro = value; }
        }

        /// <summary>
        /// An int rather than a bool, matching AccesoJallaNor.Flag_Permite_Paso, and 0 at
        /// construction.
        /// </summary>
        public int Flag_Permite_Paso
        {
            get { return flag_Permite_Paso; }
            set { flag_Permite_Paso = value; }
        }

        public int Id_CD_Motivo 
        {
            get { return id_CD_Motivo; }
            set { id_CD_Motivo = value; }
        }
    }
}
