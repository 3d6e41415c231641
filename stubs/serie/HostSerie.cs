// Stand-in for what the host system does for a serial port and Mono does not: raise
// SerialPort.DataReceived. It runs a program (its own AppDomain, its own .config) and, while it
// runs, raises DataReceived on each of the program's open static SerialPort fields whenever bytes
// wait to be read. The program's own serial code is not changed.
//   mono HostSerie.exe Program.exe [args]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace HostSerie
{
    public class Vigilante : MarshalByRefObject
    {
        public void Iniciar(string pPrograma)
        {
            Thread hilo = new Thread(() => Vigilar(pPrograma)) { IsBackground = true };
            hilo.Start();
        }

        private static void Vigilar(string pPrograma)
        {
            MethodInfo avisar = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo crearArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null);
            object[] args = { crearArgs.Invoke(new object[] { SerialData.Chars }) };
            List<FieldInfo> campos = null;

            while (true)
            {
                Thread.Sleep(50);
                if (campos == null)
                {
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        if (!a.IsDynamic && string.Equals(a.Location, pPrograma, StringComparison.OrdinalIgnoreCase))
                        {
                            campos = new List<FieldInfo>();
                            foreach (Type t in a.GetTypes())
                                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                                    if (f.FieldType == typeof(SerialPort)) campos.Add(f);
                        }
                    }
                    continue;
                }
                foreach (FieldInfo f in campos)
                {
                    try
                    {
                        SerialPort puerto = f.GetValue(null) as SerialPort;
                        // The event is raised whenever any byte waits, checked every 50 ms, again
                        // on each pass while bytes stay unread, and always with SerialData.Chars.
                        // .NET on Windows raises it once per arrival past ReceivedBytesThreshold
                        // and can pass Eof. Ports not held in static fields of the program's
                        // assembly get no event.
                        if (puerto != null && puerto.IsOpen && puerto.BytesToRead > 0)
                            avisar.Invoke(puerto, args);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("HostSerie: " + ex.GetBaseException().Message);
                    }
                }
            }
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            string programa = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(programa),
                ConfigurationFile = programa + ".config"
            };
            AppDomain dominio = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(programa), null, setup);
            Vigilante vigilante = (Vigilante)dominio.CreateInstanceFromAndUnwrap(typeof(Vigilante).Assembly.Location, typeof(Vigilante).FullName);
            vigilante.Iniciar(programa);
            string[] resto = new string[args.Length - 1];
            Array.Copy(args, 1, resto, 0, resto.Length);
            return dominio.ExecuteAssembly(programa, resto);
        }
    }
}
