//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Request Ecrypt Book Stage Reward
    public class Proto10404117: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 item_id;
        public Int32 script_type;
        public Proto10404117()
        {
            // There are two slots: index 0 holds item_id and index 1 holds script_type; the count
            // is set before init_fields() runs.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Zeroes both slots and both fields and sets their type codes, so a reused pooled
            // instance carries no earlier values.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            item_id = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            script_type = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10404117", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots are filled from the fields right before serialize_stream, which reads the
            // slots.
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = script_type;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first leaves 0 in any slot that the read does not set.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            item_id = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            script_type = l_tmp_field.int32_value;
        }
    }
}
