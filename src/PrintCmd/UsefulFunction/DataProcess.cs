using System;
using System.IO;

namespace UsefulFunction
{
    /// <summary>
    /// Byte helpers shared by the command builders and the panels.
    /// </summary>
    public class DataProcess
    {
        /// <summary>
        /// Reads the whole stream from its start, then rewinds it.
        /// </summary>
        public static byte[] StreamToBytes(Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Seek(0, SeekOrigin.Begin);
            int read = 0;
            while (read < bytes.Length)
            {
                int n = stream.Read(bytes, read, bytes.Length - read);
                if (n <= 0)
                    break;
                read += n;
            }
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }

        public static void memset(byte[] buf, byte val, int size)
        {
            for (int i = 0; i < size; i++)
                buf[i] = val;
        }

        /// <summary>
        /// "12AB" gives 0x12, 0xAB.
        /// </summary>
        public static byte[] HexStrToByte(string hexString)
        {
            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
