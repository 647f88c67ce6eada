using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace hrr_test
{
    class Serializer
    {
        public static void Serialize<T>(string filename, T obj)
        {
            Stream stream = new FileStream(filename, FileMode.Create);
            IFormatter formatter = new BinaryFormatter();

            formatter.Serialize(stream, obj);
            stream.Flush(); stream.Close(); stream.Dispose();
        }

        public static void Deserialize<T>(string filename, ref T obj)
        {
            FileStream stream = new FileStream(filename, FileMode.Open);
            IFormatter formatter = new BinaryFormatter();

            obj = (T)formatter.Deserialize(stream);
            stream.Close(); stream.Dispose();
        }
        
    }
}
