//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Response Har Activity State
    public class Proto51401820: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 open_state;
        public Int32 gift_state;
        public Proto51401820()
        {
            // There are two slots: open_state at index 0 and gift_state at index 1; the count is
            // set before init_fields() runs.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Zeroes both slots and fields and sets their type codes, so a pooled instance reused
            // after recycle_instance starts clean.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            open_state = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            gift_state = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401820", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // The fields are copied to their slots because serialize_stream writes from
            // m_field_list.
            m_field_list[0].int32_value = open_state;
            m_field_list[1].int32_value = gift_state;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first leaves 0 in any slot the stream does not set.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            open_state = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            gift_state = l_tmp_field.int32_value;
        }
    }
}
