using System.IO;
using System.Xml.Serialization;

namespace Common.Functions
{
    /// <summary>Serializacja obiektów do XML.</summary>
    public static class Serialization
    {
        /// <summary>Serializuje obiekt do tekstu XML.</summary>
        public static string SerializeToString(object obj)
        {
            var serializer = new XmlSerializer(obj.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }

        /// <summary>Czyta obiekt z pliku XML; rzuca wyjątek, gdy plik nie jest dokumentem typu T.</summary>
        public static T DeserializeFile<T>(string path)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = File.OpenRead(path))
                return (T)serializer.Deserialize(stream);
        }
    }
}
