//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // refresh ecrypt book
    public class Proto80404110: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 index;
        public Int32 end_time;
        public Int32 script_type;
        public Proto80404110()
        {
            // There are three slots: index at 0, end_time at 1 and script_type at 2; the count is
            // set before init_fields() runs.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Sets each slot to type code 1 with value 0 alongside its field, so a freshly built
            // or reused instance starts from zeros.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            index = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            end_time = 0;
            ProtoField l_tmp_field_3 = m_field_list[2];
            l_tmp_field_3.field_type = 1;
            l_tmp_field_3.int32_value = 0;
            script_type = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80404110", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // All three fields are copied into their slots in declaration order, since
            // serialize_stream writes from the slots.
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = end_time;
            m_field_list[2].int32_value = script_type;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() runs before the read, so any slot the stream leaves untouched reads back as
            // 0 for index, end_time or script_type.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            index = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            end_time = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[2];
            script_type = l_tmp_field.int32_value;
        }
    }
}
