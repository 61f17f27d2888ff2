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
    }
}
