/*
 * Translates numeric result codes into Spanish messages for display. Resultado covers operation
 * outcomes: user and history tables, the biometric sensor and templates, files, and the serial,
 * socket, thread and link-manager errors in the 1000–1061 range. ResultadoConexion covers three
 * connection events. Both methods are independent lookups with no shared state, so they can be
 * called in any order and any number of times. A code with no matching case yields an empty string
 * rather than an exception, so callers get text back for every uint.
 */
using System;
using System.Windows.Forms;

namespace CapaEntidades_PELLEREN
{
    /// <summary>
    /// Holds no fields; an instance only carries the two lookup methods, so one shared instance
    /// serves as well as a new one per call.
    /// </summary>
    public class Respuestas
    {
        /// <summary>
        /// Returns the message for one result code by switching on its exact value, with no range
        /// logic, so nearby numbers are unrelated: Resultado(106) gives the missing-user text while
        /// Resultado(6) matches no case and returns an empty string.
        /// </summary>
        public string Resultado(uint valor)
        {
            // Starting from an empty string makes unmatched codes, including 0, come back as ""
            // instead of null, since the switch has no default branch.
            String cadena = "";
            // Cases are written in loose numeric order, so search the whole switch before adding a
            // code; C# rejects a second case label with the same value at compile time.
            switch (valor)
            {
                // Code 1 is the success message; the other values here describe a failure or a
                // boundary condition such as a last record or end of file.
                case 1:
                    cadena = "Operación exitosa.";
                    break;

                case 2:
                    cadena = "Parámetros inválidos.";
                    break;

                // Codes 3 through 8 report the state of the user table: full, faulty, duplicate
                // user, empty, last record; the missing-user message sits at 106 rather than 6.
                case 3:
                    cadena = "La tabla de usuarios esta llena.";
                    break;
                case 4:
                    cadena = "Error en la tabla de usuarios.";
                    break;
                case 5:
                    cadena = "El usuario ya existe.";
                    break;
                case 106:
                    cadena = "El usuario no existe.";
                    break;
                case 7:
                    cadena = "La tabla de usuarios esta vacía.";
                    break;
                case 8:
                    cadena = "Ultimo registro de una tabla.";
                    break;
                // 151 sits among the biometric codes 10–12 but outside their numbering, so it
                // cannot be found by scanning a sequence.
                case 151:
                    cadena = "El usuario biométrico no existe.";
                    break;
                case 10:
                    cadena = "Error en el sensor biométrico.";
                    break;
                case 11:
                    cadena = "El template no existe.";
                    break;
                case 12:
                    cadena = "El sensor biométrico no esta presente.";
                    break;
                // 146, 156 and 200 are grouped here with the template messages although their
                // values fall far outside the 10–16 block.
                case 146:
                    cadena = "Error la huella del usuario es invalida.";
                    break;
                case 156:
                    cadena = "No se pueden dar mas usuarios de alta.";
                    break;
                case 200:
                    cadena = "El formato del témplate no es el correcto.";
                    break;
                case 15:
                    cadena = "El template es invalido.";
                    break;
                // The generic unknown-error text is reached only for the exact value 16; it is not
                // a fallback, which is the empty string.
                case 16:
                    cadena = "Error desconcido.";
                    break;
                // Codes 17, 18 and 21 report on the history table in the same way 3, 4 and 7
                // report on the user table.
                case 17:
                    cadena = "La tabla de historico esta llena.";
                    break;
                case 18:
                    cadena = "Error en la tabla de historico.";
                    break;
                case 21:
                    cadena = "La tabla de historico esta vacia.";
                    break;
                // 22 to 26 report failed lookups: missing table, invalid numeric-parameter or
                // auxiliary-input identifier, and an item not found.
                case 22:
                    cadena = "La tabla no existe en la base de datos.";
                    break;
                case 23:
                    cadena = "El identificador de parametro numerico es invalido.";
                    break;
                case 24:
                    cadena = "El identificador de entradada auxiliar es invalido.";
                    break;
                case 26:
                    cadena = "El item solicitado no se encuentra.";
                    break;
                // 30 to 34 cover file handling: open failure, end of file, closed file, write
                // error and delete error.
                case 30:
                    cadena = "No se pudo abrir el archivo.";
                    break;
                case 31:
                    cadena = "Final de archivo.";
                    break;
                case 32:
                    cadena = "El archivo esta cerrado.";
                    break;
                case 33:
                    cadena = "Error realizando un escritura.";
                    break;
                case 34:
                    cadena = "Error borrando un archivo.";
                    break;
                // 147 returns an invalid-parameters message like code 2 but spelled without
                // accents, so code comparing the returned text has to allow for both spellings.
                case 147:
                    cadena = "Parametros invalidos.";
                    break;

                // From 1000 on the codes describe the communication layer: memory, connection
                // string, serial port setup, receive thread, host and IP resolution and socket
                // creation.
                case 1000:
                    cadena = "No hay suficiente memoria dinamica.";
                    break;
                case 1001:
                    cadena = "El string de conexion es invalido.";
                    break;
                case 1002:
                    cadena = "No se pudo abrir el puerto RS232.";
                    break;
                case 1003:
                    cadena = "El nombre del dispositivo es invalido.";
                    break;
                case 1004:
                    cadena = "La velocidad de comunicacion es invalida.";
                    break;
                case 1005:
                    cadena = "Error seteando parametros de comunicacion serie.";
                    break;
                case 1006:
                    cadena = "El puerto serie esta cerrado.";
                    break;
                case 1007:
                    cadena = "No se pudo crear el thread de recepcion.";
                    break;
                case 1008:
                    cadena = "El nombre del host no se puede localizar.";
                    break;
                case 1009:
                    cadena = "La direccion IP es invalida.";
                    break;
                case 1010:
                    cadena = "No se pudo crear el socket de comunicacion.";
                    break;
                case 1011:
                    cadena = "Error no se pudo conectar al nodo.";
                    break;
                case 1012:
                    cadena = "No se pudo obtener el estado de la conexion.";
                    break;
                case 1013:
                    cadena = "El estado de la conexion es incorrecto.";
                    break;
                case 1014:
                    cadena = "El tiempo para establecer la conexion expiro.";
                    break;
                // 1015 to 1017 report failures creating, locking and unlocking the mutex that
                // serializes access to a link.
                case 1015:
                    cadena = "No se pudo crear el mutex para serializar el link.";
                    break;
                case 1016:
                    cadena = "El lock del mutex de link genero errores.";
                    break;
                case 1017:
                    cadena = "El unlock del mutex de link genero errores.";
                    break;
                // 1018 to 1027 follow a send and receive: resource allocation, transfer size,
                // waiting for completion and the packet-received event.
                case 1018:
                    cadena = "No se pudieron alocar los recursos para hacer un envio.";
                    break;
                case 1019:
                    cadena = "No se pudo tranferir toda la informacion por rs232.";
                    break;
                case 1020:
                    cadena = "No se pudo esperar la finalizacion de la operacion.";
                    break;
                case 1021:
                    cadena = "El tiempo de espera para finalizar la operacion expiro.";
                    break;
                case 1022:
                    cadena = "No se pudieron alocar los recursos para un recepcion.";
                    break;
                case 1023:
                    cadena = "La cantidad de bytes recibidos no coincide.";
                    break;
                case 1024:
                    cadena = "El nodo destino no es valido.";
                    break;
                case 1025:
                    cadena = "Error disparando el evento de recepcion de paquete.";
                    break;
                case 1026:
                    cadena = "Error expiro el tiempo para el evento de recepcion.";
                    break;
                case 1027:
                    cadena = "Error esperando el evento de recepcion de paquete.";
                    break;
                // 1028 and 1039 both concern out-of-sequence responses, the first for the response
                // itself and the second for its parameters.
                case 1028:
                    cadena = "Error la respuesta esta fuera de secuencia.";
                    break;
                case 1029:
                    cadena = "Error el tamaño del buffer es invalido.";
                    break;
                case 1030:
                    cadena = "Error el socket de tcp/ip ya esta cerrado.";
                    break;
                case 1031:
                    cadena = "Error la libreria de comunicacion ya esta inicializada.";
                    break;
                case 1032:
                    cadena = "Error la libreria de winsock no se pudo abrir.";
                    break;
                // There is no case for 1033, so that value returns an empty string like any
                // unknown code.
                case 1034:
                    cadena = "Error falta inicializar la libreria de comunicacion.";
                    break;
                case 1035:
                    cadena = "Error el protocolo de mensajeria es invalido.";
                    break;
                case 1036:
                    cadena = "Error el handle del link es invalido.";
                    break;
                case 1037:
                    cadena = "Error en los parametros suministrados.";
                    break;
                case 1038:
                    cadena = "Error comando no soportado por la libreria.";
                    break;
                case 1039:
                    cadena = "Error parametros de la respuesta fuera de secuencia.";
                    break;
                // 1040 to 1046 concern the listening side: the receive and listen threads,
                // binding, the callback, the end-of-thread signal, accept and listen.
                case 1040:
                    cadena = "No se pudo cerrar el thread de recepcion.";
                    break;
                case 1041:
                    cadena = "No se pudo crear el thread de escucha de conexiones.";
                    break;
                case 1042:
                    cadena = "No se pudo bindear el socket.";
                    break;
                case 1043:
                    cadena = "La funcion de callback no esta seteada.";
                    break;
                case 1044:
                    cadena = "No se pudo inicializar la señal de fin de thread.";
                    break;
                case 1045:
                    cadena = "No se pudo aceptar el socket.";
                    break;
                case 1046:
                    cadena = "El socket no se pudo poner en listen.";
                    break;
                // 1047 to 1051 report link-manager states and 1052 to 1055 listen-manager states,
                // including limits and repeated initialization.
                case 1047:
                    cadena = "El manager del hlink no esta inicializado.";
                    break;
                case 1048:
                    cadena = "El manager de links ya fue inicializado.";
                    break;
                case 1049:
                    cadena = "No se pudo insertar el h_link en el manager.";
                    break;
                case 1050:
                    cadena = "El h_link esta siendo borrado.";
                    break;
                case 1051:
                    cadena = "El h_link esta lockeado por otro proceso.";
                    break;
                case 1052:
                    cadena = "El manager del listen no esta inicializado.";
                    break;
                case 1053:
                    cadena = "Se llego al limite de sockets de listen permitidos.";
                    break;
                case 1054:
                    cadena = "El manager de Listen ya fue inicializado.";
                    break;
                case 1055:
                    cadena = "Listen ID invalido.";
                    break;
                case 1056:
                    cadena = "El estado del socket no es valido.";
                    break;
                // 1057 and 1058 separate an accepted link whose node differs from the one sought
                // from one whose port differs.
                case 1057:
                    cadena = "El hlink del accept no corresponde al nodo buscado.";
                    break;
                case 1058:
                    cadena = "El hlink del accept no corresponde al puerto buscado.";
                    break;
                case 1059:
                    cadena = "El indice del link esta fuera de rango.";
                    break;
                case 1060:
                    cadena = "La direccion o el puerto esta en uso.";
                    break;
                // 1061, a socket closed by the other node, is the highest code handled; anything
                // above it returns an empty string.
                case 1061:
                    cadena = "El socket fue cerrado por el nodo.";
                    break;
            }
            // Returns the message or the empty string; the switch never throws, whatever uint
            // arrives.
            return cadena;
        }


        /// <summary>
        /// Looks up connection-event codes in a separate numbering where 1 means a new connection
        /// on a listening socket, not the success meaning of 1 in Resultado, so each code must go
        /// to the method for its own numbering.
        /// </summary>
        public string ResultadoConexion(uint valor)
        {
            String cadena = "";
            switch (valor)
            {
                case 1:
                    cadena = "Conexión nueva, (listen),.";
                    break;
                case 2:
                    cadena = "Se cerró una conexión.";
                    break;
                // 3 is a close caused by keepalive, kept apart from the ordinary close of 2 so
                // callers can tell the two apart.
                case 3:
                    cadena = "Se cerro una conexión por keepalive.";
                    break;
            }

            // Values other than 1, 2 and 3, including 0, return an empty string.
            return cadena;
        }
    }
}
