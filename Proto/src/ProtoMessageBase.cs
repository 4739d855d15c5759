using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    /// <summary>
    /// The base of every message. A message copies its members into its slots (m_field_list) and
    /// serialize_stream writes the slots; unserialize_stream reads them back into the slots and
    /// the message copies them out.
    ///
    /// The wire format is positional: the slots are written one after another in slot order, with
    /// no tags, each by its field_type, all numbers little-endian:
    ///   1 int32 and 10 bool (as 0 or 1): 4 bytes; 3 uint32: 4 bytes; 2 int64, 4 uint64: 8 bytes;
    ///   5 float: 4 bytes; 6 double: 8 bytes;
    ///   7 string: int32 byte length, then the UTF-8 bytes;
    ///   9 bytes: int32 length (-1 for null), then the bytes;
    ///   8 nested message of the type named by field_type_name: int32 length (-1 for null), then
    ///     the message written by these same rules. The reader reads the message from those bytes
    ///     alone and steps over whatever the type does not read;
    ///   100 + code, a list of that code: int32 count, then each element as above.
    /// Slots past the end of the data were not sent: they keep the value reset gave them, and a
    /// nested message slot is left empty.
    /// </summary>
    public abstract class ProtoMessage
    {
        public const int IS_REQUIRED = 0;
        public const int INT32 = 1;
        public const int INT64 = 2;
        public const int STRING = 7;
        public const int OBJECT = 8;
        public const int LIST = 100;

        public const int PF_INT32 = 1;
        public const int PF_INT64 = 2;
        public const int PF_STRING = 7;
        public const int PF_OBJECT = 8;
        public const int PF_BYTES = 9;
        public const int PF_BOOL = 10;
        public const int PF_VECTOR = 101;

        public enum ENUM_FIELD_TYPE
        {
            ft_packed_uint32 = 1,
            ft_bytes = 7,
            ft_message = 8,
            ft_repeated_bytes = 107,
            ft_repeated_message = 108,
        }

        protected ulong m_field_size;
        protected ProtoField[] m_field_list;

        public ProtoMessage()
        {
        }

        protected void init_fields()
        {
            this.m_field_list = new ProtoField[this.m_field_size];
            for (int i = 0; i < this.m_field_list.Length; i++)
            {
                this.m_field_list[i] = new ProtoField();
            }
        }

        public abstract void Serialize(ProtoWriterStream stream);

        public abstract void Deserialize(ProtoReaderStream stream);

        protected void serialize_stream(ProtoWriterStream stream)
        {
            foreach (ProtoField field in this.m_field_list)
            {
                if (field.is_array())
                {
                    IList list = field.object_value as IList;
                    int count = list == null ? 0 : list.Count;
                    stream.write_int32(count);
                    for (int i = 0; i < count; i++)
                    {
                        write_element(stream, field.base_field_type(), list[i]);
                    }
                    continue;
                }
                switch (field.field_type)
                {
                    case 1: case 10: stream.write_int32(field.int32_value); break;
                    case 2: stream.write_int64(field.int64_value); break;
                    case 3: stream.write_int32((int)field.uint32_value); break;
                    case 4: stream.write_int64((long)field.uint64_value); break;
                    case 5: stream.write_float(field.float_value); break;
                    case 6: stream.write_double(field.double_value); break;
                    case 7: stream.write_string(field.string_value); break;
                    case 8: write_message(stream, field.object_value as ProtoMessage); break;
                    case 9: stream.write_bytes(field.object_value as byte[]); break;
                    default: throw new NotSupportedException("field type " + field.field_type);
                }
            }
        }

        protected void unserialize_stream(ProtoReaderStream stream)
        {
            foreach (ProtoField field in this.m_field_list)
            {
                if (stream.at_end())
                {
                    // The message that reset left here has just been given back to its pool by
                    // the member that owned it, so it must not be adopted again.
                    if (field.field_type == 8)
                    {
                        field.object_value = null;
                    }
                    continue;
                }
                if (field.is_array())
                {
                    IList list = new_list(field);
                    int count = stream.read_int32();
                    for (int i = 0; i < count; i++)
                    {
                        list.Add(read_element(stream, field.base_field_type(), field.field_type_name));
                    }
                    field.object_value = list;
                    continue;
                }
                switch (field.field_type)
                {
                    case 1: case 10: field.int32_value = stream.read_int32(); break;
                    case 2: field.int64_value = stream.read_int64(); break;
                    case 3: field.uint32_value = (uint)stream.read_int32(); break;
                    case 4: field.uint64_value = (ulong)stream.read_int64(); break;
                    case 5: field.float_value = stream.read_float(); break;
                    case 6: field.double_value = stream.read_double(); break;
                    case 7: field.string_value = stream.read_string(); break;
                    case 8: field.object_value = read_message(stream, field.field_type_name); break;
                    case 9: field.object_value = stream.read_bytes(); break;
                    default: throw new NotSupportedException("field type " + field.field_type);
                }
            }
        }

        private static void write_element(ProtoWriterStream stream, ulong code, object value)
        {
            switch (code)
            {
                case 1: stream.write_int32((int)value); break;
                case 2: stream.write_int64((long)value); break;
                case 6: stream.write_double((double)value); break;
                case 7: stream.write_string((string)value); break;
                case 8: write_message(stream, value as ProtoMessage); break;
                default: throw new NotSupportedException("list of field type " + code);
            }
        }

        private static object read_element(ProtoReaderStream stream, ulong code, string type_name)
        {
            switch (code)
            {
                case 1: return stream.read_int32();
                case 2: return stream.read_int64();
                case 6: return stream.read_double();
                case 7: return stream.read_string();
                case 8: return read_message(stream, type_name);
                default: throw new NotSupportedException("list of field type " + code);
            }
        }

        /// <summary>
        /// Every list slot gets a new list: the one in the slot is the member's own, which the
        /// message copies the elements into.
        /// </summary>
        private static IList new_list(ProtoField field)
        {
            switch (field.field_type)
            {
                case 101: return new List<int>();
                case 102: return new List<long>();
                case 106: return new List<double>();
                case 107: return new List<string>();
                case 108:
                    Type type = typeof(ProtoMessage).Assembly.GetType("Proto." + field.field_type_name);
                    return Activator.CreateInstance(typeof(List<>).MakeGenericType(type)) as IList;
                default: throw new NotSupportedException("list of field type " + field.field_type);
            }
        }

        private static void write_message(ProtoWriterStream stream, ProtoMessage msg)
        {
            if (msg == null)
            {
                stream.write_bytes(null);
                return;
            }
            ProtoFactory factory = ProtoFactory.Instance();
            MemoryStream block = factory.block_pool().pop();
            ProtoWriterStream block_stream = factory.writer_pool().pop();
            block_stream.set_stream(block);
            msg.Serialize(block_stream);
            block_stream.Dispose();
            stream.write_bytes(block.ToArray());
            factory.block_pool().push(block);
        }

        private static ProtoMessage read_message(ProtoReaderStream stream, string type_name)
        {
            byte[] data = stream.read_bytes();
            if (data == null)
            {
                return null;
            }
            ProtoFactory factory = ProtoFactory.Instance();
            ProtoMessage msg = factory.create_instance(type_name);
            ProtoReaderStream block_stream = factory.reader_pool().pop();
            block_stream.set_stream(new MemoryStream(data));
            msg.Deserialize(block_stream);
            block_stream.Dispose();
            return msg;
        }
    }
}
