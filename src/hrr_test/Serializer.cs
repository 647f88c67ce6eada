/*
 * Saves an object to a file with BinaryFormatter and reads it back. On reading, a nested binder
 * limits which types may be created to a fixed list of model and table types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace hrr_test
{
    class Serializer
    {
        /// <summary>
        /// FileMode.Create overwrites an existing file, and the using block closes the stream even
        /// if serializing throws.
        /// </summary>
        public static void Serialize<T>(string filename, T obj)
        {
            using (Stream stream = new FileStream(filename, FileMode.Create))
            {
                IFormatter formatter = new BinaryFormatter();

                formatter.Serialize(stream, obj);
                stream.Flush();
            }
        }

        /// <summary>
        /// FileMode.Open throws if the file does not exist. The result reaches the caller through
        /// the ref parameter, and the cast throws if the stored root is not a T.
        /// </summary>
        public static void Deserialize<T>(string filename, ref T obj)
        {
            using (FileStream stream = new FileStream(filename, FileMode.Open))
            {
                IFormatter formatter = new BinaryFormatter();
                // Set before Deserialize, so the binder resolves each type name in the stream.
                formatter.Binder = new ModelBinder();

                obj = (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Lets the formatter build only the types that a saved model and its tables are made of,
        /// so a file that names any other type is refused instead of created.
        /// </summary>
        class ModelBinder : SerializationBinder
        {
            /// <summary>
            /// The comparer types are listed because the dictionary and sorted lists store their
            /// comparer objects along with their data.
            /// </summary>
            static readonly Type[] _modelTypes = { typeof(Baseline.PMIModel), typeof(Dictionary<string, int>),
                typeof(KeyValuePair<string, int>), EqualityComparer<string>.Default.GetType(),
                typeof(List<SortedList<ushort, int>>), typeof(SortedList<ushort, int>), Comparer<ushort>.Default.GetType() };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in _modelTypes)
                {
                    // Matched by full type name alone; assemblyName is not checked.
                    if (type.FullName == typeName) return type;
                }
                // Any unlisted type aborts the whole Deserialize call.
                throw new SerializationException("A model file cannot hold the type " + typeName + ".");
            }
        }
    }
}
