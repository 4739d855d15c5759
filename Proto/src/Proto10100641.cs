//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // request battle info
    public class Proto10100641: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 state;
        public Proto10100641()
        {
            // There is one slot, index 0, for state; the count is set before init_fields() runs.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Zeroing both the slot and the field lets a recycled instance be reused without
            // carrying an old state.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            state = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100641", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // state must reach slot 0 before serialize_stream, which writes from the slots.
            m_field_list[0].int32_value = state;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means that if the stream does not set slot 0, state ends at 0.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            state = l_tmp_field.int32_value;
        }
    }
}
