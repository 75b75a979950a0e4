/*
 * Copies a list by serializing it into memory with BinaryFormatter and reading it back. T and
 * everything it references must therefore be serializable, or Serialize throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace CommonUtility
{
    /// <summary>
    /// 列表的深拷贝: 副本与原列表不共享任何对象
    /// </summary>
    public class ListDeepCopy
    {
        public List<T> Clone<T>(List<T> list)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, list);
                stream.Position = 0;
                return (List<T>)formatter.Deserialize(stream);
            }
        }
    }
}
