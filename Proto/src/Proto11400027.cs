//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Request Get Limit Time Gift Reward
    public class Proto11400027: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 stage_index;
        public Int32 reward_index;
        public Int32 item_id;
        public Proto11400027()
        {
            // There are three slots: stage_index at 0, reward_index at 1 and item_id at 2; the
            // count is set before init_fields() runs.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Sets all three slots to type code 1 with value 0 and zeroes the matching fields, so
            // construction and reuse start from the same state.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            stage_index = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            reward_index = 0;
            ProtoField l_tmp_field_3 = m_field_list[2];
            l_tmp_field_3.field_type = 1;
            l_tmp_field_3.int32_value = 0;
            item_id = 0;
        }
        // IDispose
        public void Dispose()
        {
            // Passes this instance to the factory's recycle_instance, keyed by its own class name
            // spelled out as a string.
            ProtoFactory.Instance().recycle_instance("Proto11400027", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // All three fields are copied to their slots in declaration order before
            // serialize_stream reads them.
            m_field_list[0].int32_value = stage_index;
            m_field_list[1].int32_value = reward_index;
            m_field_list[2].int32_value = item_id;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() runs ahead of the read, so any slot the stream leaves alone reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            stage_index = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            reward_index = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[2];
            item_id = l_tmp_field.int32_value;
        }
    }
}
