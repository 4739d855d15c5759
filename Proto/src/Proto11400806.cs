//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // request charge test
    public class Proto11400806: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 vip_lvl;
        public Proto11400806()
        {
            // There is one slot, index 0, holding vip_lvl; the count is set before init_fields()
            // runs.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Resets the slot's type code and value along with the field, so a recycled instance
            // starts at 0.
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            vip_lvl = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400806", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // vip_lvl is copied into slot 0 because serialize_stream writes from the slots, not
            // the field.
            m_field_list[0].int32_value = vip_lvl;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first leaves vip_lvl at 0 if the read does not set slot 0.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            vip_lvl = l_tmp_field.int32_value;
        }
    }
}
