/*
 * Turns an object into BinaryFormatter bytes through a memory stream. Serialize throws unless the
 * object's type is marked Serializable.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Solredex.CC.DigitalHelper
{
    /// <summary>
    /// 对象序列化
    /// </summary>
    public static class P2PHelper
    {
        /// <summary>
        /// 对象的 BinaryFormatter 序列化数据
        /// </summary>
        public static byte[] GetBinaryFormatData(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }
    }
}
