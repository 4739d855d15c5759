using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Proto
{
    /// <summary>
    /// Writes the values of a message's slots to the stream it is set to, little-endian. It comes
    /// from ProtoFactory.writer_pool() and goes back there with Dispose.
    /// </summary>
    public class ProtoWriterStream : IObjectInPool, IDisposable
    {
        private Stream m_stream;
        private byte[] m_buffer = new byte[8];

        public void set_stream(Stream stream)
        {
            this.m_stream = stream;
        }

        public void reset()
        {
            this.m_stream = null;
        }

        public void Flush()
        {
            this.m_stream.Flush();
        }

        public void Dispose()
        {
            this.reset();
            ProtoFactory.Instance().writer_pool().push(this);
        }

        public void write_int32(int value)
        {
            BinaryPrimitives.WriteInt32LittleEndian(this.m_buffer, value);
            this.m_stream.Write(this.m_buffer, 0, 4);
        }

        public void write_int64(long value)
        {
            BinaryPrimitives.WriteInt64LittleEndian(this.m_buffer, value);
            this.m_stream.Write(this.m_buffer, 0, 8);
        }

        public void write_double(double value)
        {
            this.write_int64(BitConverter.DoubleToInt64Bits(value));
        }

        public void write_float(float value)
        {
            this.write_int32(BitConverter.SingleToInt32Bits(value));
        }

        /// <summary>
        /// The length in front is -1 for null, so null and an empty array come back apart.
        /// </summary>
        public void write_bytes(byte[] value)
        {
            if (value == null)
            {
                this.write_int32(-1);
                return;
            }
            this.write_int32(value.Length);
            this.m_stream.Write(value, 0, value.Length);
        }

        public void write_string(string value)
        {
            this.write_bytes(Encoding.UTF8.GetBytes(value ?? ""));
        }
    }
}
