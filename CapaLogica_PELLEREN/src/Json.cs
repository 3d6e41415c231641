/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using the runtime type
 * of the value.
 */
namespace CapaLogica_PELLEREN
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Text;

    public class Json
    {
        public static string To<T>(T obj)
        {
            string str = null;
            // obj.GetType() gives the runtime type, so a null obj throws here.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                str = Encoding.UTF8.GetString(stream.ToArray());
            }
            return str;
        }

        public static T From<T>(string json)
        {
            // This instance only supplies the type, so T needs a public parameterless constructor.
            T obj = Activator.CreateInstance<T>();
            using (MemoryStream stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
                obj = (T)serializer.ReadObject(stream);
            }
            return obj;
        }
    }
}
