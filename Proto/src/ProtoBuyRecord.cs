/*
 * Carries seven values between public fields and the ProtoMessage slot list: a 64-bit integer at
 * slot 0, three strings at 1 to 3, two ints at 4 and 5, and a second 64-bit integer at 6.
 * Construction builds and resets the slots. Serialize copies fields into slots and then writes,
 * and Deserialize resets, reads and copies back. Dispose hands the instance to the ProtoFactory
 * pool.
 */
using System;

namespace Proto
{
    public class ProtoBuyRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public string role_name = "";
        public string server_flag = "";
        public string server_name = "";
        public int value;
        public int sub;
        public long update_tick_;

        public ProtoBuyRecord()
        {
            m_field_size = 7;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Both 64-bit slots, role_id and update_tick_, take type code 2 and int64_value. Changing
        /// either field's C# type means changing its code here and the property used in the copy
        /// methods.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.role_name = "";
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            this.server_flag = "";
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            this.server_name = "";
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.value = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.sub = 0;
            field = m_field_list[6];
            field.field_type = 2;
            field.int64_value = 0L;
            this.update_tick_ = 0L;
        }

        public void Dispose()
        {
            // Recycles through the factory by class name without clearing the fields first.
            ProtoFactory.Instance().recycle_instance<ProtoBuyRecord>("ProtoBuyRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots are filled from the fields only here, just before serialize_stream writes
            // them.
            m_field_list[0].int64_value = this.role_id;
            m_field_list[1].string_value = this.role_name;
            m_field_list[2].string_value = this.server_flag;
            m_field_list[3].string_value = this.server_name;
            m_field_list[4].int32_value = this.value;
            m_field_list[5].int32_value = this.sub;
            m_field_list[6].int64_value = this.update_tick_;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so that a slot unserialize_stream does not fill reads back as zero or
            // empty.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.role_id = field.int64_value;
            field = m_field_list[1];
            this.role_name = field.string_value;
            field = m_field_list[2];
            this.server_flag = field.string_value;
            field = m_field_list[3];
            this.server_name = field.string_value;
            field = m_field_list[4];
            this.value = field.int32_value;
            field = m_field_list[5];
            this.sub = field.int32_value;
            field = m_field_list[6];
            this.update_tick_ = field.int64_value;
        }
    }
}
