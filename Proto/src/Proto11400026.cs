//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Request Activity Item By Index
    public class Proto11400026: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 stage_index;
        public Proto11400026()
        {
            // There is a single slot, index 0, for stage_index; the count is set before
            // init_fields() runs.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Clears the slot and the field together, so a recycled instance starts from 0.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            stage_index = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400026", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // stage_index is pushed into slot 0 because serialize_stream writes from the slot
            // list.
            m_field_list[0].int32_value = stage_index;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Calling reset() first means a slot the read skips gives stage_index 0.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            stage_index = l_tmp_field.int32_value;
        }
    }
}
