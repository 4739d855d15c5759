//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Request Get Gift Bag
    public class Proto11400141: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 vip_level;
        public Proto11400141()
        {
            // There is one slot, index 0, holding vip_level; the count is set before init_fields()
            // runs.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Resets the slot's type code and value along with the field, so a pooled instance
            // starts at 0.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            vip_level = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400141", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // vip_level must be in slot 0 before serialize_stream, which writes from the slots.
            m_field_list[0].int32_value = vip_level;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first leaves vip_level at 0 if the read does not set slot 0.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            vip_level = l_tmp_field.int32_value;
        }
    }
}
