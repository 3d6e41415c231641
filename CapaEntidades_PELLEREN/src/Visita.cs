/*
 * Carries the data of one visitor entry as plain get/set properties: document number, names, birth
 * date, sex, client type, reason, user, client and controller ids, credential, photo and two
 * flags. The constructor fills every field with a default, so a fresh instance holds no null
 * strings and no DateTime minimum. Setters copy values in unchecked, so callers can still assign
 * null strings or any int.
 */
using System;

namespace CapaEntidades_PELLEREN
{
    public class Visita
    {
        private long doc_Nro;
        private String apellido;
        private String nombre;
        private DateTime fecha_Nac;
        private String sexo;
        private int id_Tipo_Cli;
        private String motivoIngreso;
        private int id_Usuario_Alta;
        private int id_Cliente;
        private int id_Controlador;
        private int flag_GrabaRegistro;
        private String credencial_Nro;
        private String foto;
        private int flag_Permite_Paso;
        private int id_CD_Motivo;

        /// <summary>
        /// Names and reason get visible placeholder texts while credential and photo start empty
        /// and all ids start at 0, so a caller checking for unset values has to compare against
        /// these exact defaults.
        /// </summary>
        public Visita()
        { 
            doc_Nro = 0;
            apellido = "SinApellido";
            nombre = "SinNombre";
            // Parses the fixed text into midnight of that date, so the default birth date is a
            // concrete date rather than DateTime.MinValue.
            fecha_Nac = Convert.ToDateTime("1900-01-01");
            sexo = "M";
            id_Tipo_Cli = 0; //El documento es visitante
            motivoIngreso = "No Ingreso Motivo";
            id_Usuario_Alta = 0;
            id_Cliente = 0;
            id_Controlador = 0;
            flag_GrabaRegistro = 1; //Siempre graba el registro el portalero
            credencial_Nro = "";
            foto = "";
            // Flags are ints, not bools, so nothing limits them to 0 and 1; this one starts at 0
            // while flag_GrabaRegistro starts at 1.
            flag_Permite_Paso = 0;
            id_CD_Motivo = 0;
        }


        public long Doc_Nro
        {
            get { return doc_Nro; }
            set { doc_Nro = value; }
        }

        public string Apellido
        {
            get { return apellido; }
            set { apellido = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public DateTime Fecha_Nac
        {
            get { return fecha_Nac; }
            set { fecha_Nac = value; }
        }

        public string Sexo
        {
            get { return sexo; }
            set { sexo = value; }
        }

        public int Id_Tipo_Cli
        {
            get { return id_Tipo_Cli; }
            set { id_Tipo_Cli = value; }
        }

        public string MotivoIngreso
        {
            get { return motivoIngreso; }
            set { motivoIngreso = value; }
        }

        public int Id_Usuario_Alta
        {
            get { return id_Usuario_Alta; }
            set { id_Usuario_Alta = value; }
        }

        public int Id_Cliente
        {
            get { return id_Cliente; }
            set { id_Cliente = value; }
        }

        public int Id_Controlador
        {
            get { return id_Controlador; }
            set { id_Controlador = value; }
        }

        public int Flag_GrabaRegistro
        {
            get { return flag_GrabaRegistro; }
            set { flag_GrabaRegistro = value; }
        }

        public string Credencial_Nro
        {
            get { return credencial_Nro; }
            set { credencial_Nro = value; }
        }

        public string Foto
        {
            get { return foto; }
            set { foto = value; }
        }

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
