/*
 * Extension methods that read big-endian signed integers from a byte array at an offset: each
 * copies 8, 4 or 2 bytes, reverses them on little-endian hosts and converts, so {0,0,1,2} read by
 * GetInt32 gives 258.
 */
using System;

namespace Pixera
{
    public static class PixeraUtil
    {
        public static long GetInt64(this byte[] bytes, int offset = 0)
        {
            byte[] data = new byte[8];
            // Array.Copy throws when fewer than 8 bytes remain after offset.
            Array.Copy(bytes, offset, data, 0, 8);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }

            return BitConverter.ToInt64(data, 0);
        }

        public static int GetInt32(this byte[] bytes, int offset = 0)
        {
            byte[] data = new byte[4];
            Array.Copy(bytes, offset, data, 0, 4);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }

            return BitConverter.ToInt32(data, 0);
        }

        public static short GetInt16(this byte[] bytes, int offset = 0)
        {
            byte[] data = new byte[2];
            Array.Copy(bytes, offset, data, 0, 2);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }

            return BitConverter.ToInt16(data, 0);
        }
    }
}
