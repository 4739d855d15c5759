/*
 * Decodes little-endian values from a stream given to set_stream, the reverse of
 * ProtoWriterStream: fixed-size numbers pass through one 8-byte scratch buffer, and byte arrays
 * and strings carry a 4-byte length first. reset drops the stream so a pooled reader keeps no
 * reference to it.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Proto
{
    /// <summary>
    /// Reads back what ProtoWriterStream wrote. It comes from ProtoFactory.reader_pool() and goes
    /// back there with Dispose.
    /// </summary>
    public class ProtoReaderStream : IObjectInPool, IDisposable
    {
        private Stream m_stream;
        /// <summary>
        /// Scratch space shared by every fixed-size read; read_int32 uses only its first 4 bytes.
        /// </summary>
        private byte[] m_buffer = new byte[8];

        public void set_stream(Stream stream)
        {
            this.m_stream = stream;
        }

        public void reset()
        {
            this.m_stream = null;
        }

        public void Dispose()
        {
            this.reset();
            ProtoFactory.Instance().reader_pool().push(this);
        }

        /// <summary>
        /// True when the data ends here: the slots not yet read were not sent.
        /// </summary>
        public bool at_end()
        {
            return this.m_stream.Position >= this.m_stream.Length;
        }

        public int read_int32()
        {
            // ReadExactly throws EndOfStreamException when fewer than 4 bytes remain; bytes 2C 01
            // 00 00 read back as 300.
            this.m_stream.ReadExactly(this.m_buffer, 0, 4);
            return BinaryPrimitives.ReadInt32LittleEndian(this.m_buffer);
        }

        public long read_int64()
        {
            this.m_stream.ReadExactly(this.m_buffer, 0, 8);
            return BinaryPrimitives.ReadInt64LittleEndian(this.m_buffer);
        }

        public double read_double()
        {
            return BitConverter.Int64BitsToDouble(this.read_int64());
        }

        public float read_float()
        {
            return BitConverter.Int32BitsToSingle(this.read_int32());
        }

        public byte[] read_bytes()
        {
            // A negative length yields null and a zero length an empty array; length 5 reads the
            // next 5 bytes.
            int length = this.read_int32();
            if (length < 0)
            {
                return null;
            }
            byte[] value = new byte[length];
            this.m_stream.ReadExactly(value, 0, length);
            return value;
        }

        public string read_string()
        {
            return Encoding.UTF8.GetString(this.read_bytes());
        }
    }
}
