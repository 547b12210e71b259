using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dratara.Infrastructure.IO
{
    /// <summary>
    /// Stream helpers.
    /// </summary>
    public static class IOHelper
    {
        /// <summary>
        /// Reads the stream from its current position to its end.
        /// </summary>
        public static byte[] GetBinaryDataFromStream(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Deserializes the object graph that the binary formatter wrote to the stream.
        /// </summary>
        public static object DeserializeFromStream(Stream stream)
        {
            return new BinaryFormatter().Deserialize(stream);
        }
    }
}
