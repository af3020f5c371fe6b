/*
 * Accumulates received bytes in a fixed 65536-byte array. Enlarge appends at Length, and Shrink
 * drops consumed bytes from the front by moving the rest down.
 */
using System;
namespace Net
{
    public class CircleBuffer
    {
		public static int MAX_RECEIVE_BUFFER_SIZE = 65536; // 2的16次方
        public int Length
        {
            get;
            set;
        }
		public byte[] DataBuffer
        {
            get;
            internal set;
        }
        public CircleBuffer()
        {
			DataBuffer = new byte[MAX_RECEIVE_BUFFER_SIZE];
			Length = 0;
        }

        public void Enlarge(byte[] buf, int bufLength)
        {

            Array.Copy(buf, 0, DataBuffer, Length, bufLength);
			Length += bufLength;
        }

        /// <summary>
        /// A size of Length or more empties the buffer; Length 100 with Shrink(40) moves bytes
        /// 40–99 to 0–59 and leaves 60.
        /// </summary>
        public void Shrink(int size)
        {
            if (size >= Length)
            {
                Length = 0;
            }
            else
            {
                Array.Copy(DataBuffer, size, DataBuffer, 0, Length - size);
                Length -= size;
            }
        }
    }
}
