//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // Response Click Wheel
    public class Proto50404111: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created through the factory at construction, so reset() can clear it in place rather
        /// than allocate.
        /// </summary>
        public ProtoPairObj cur_wheel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
        public Int32 rand_amount;
        public Int32 pause_tick;
        public Proto50404111()
        {
            // There are three slots: cur_wheel at 0, rand_amount at 1 and pause_tick at 2; the
            // count is set before init_fields() runs.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField l_tmp_field_1 = m_field_list[0];
            // Slot 0 holds an object, marked with type code 8 and the name "ProtoPairObj".
            l_tmp_field_1.field_type = 8;
            l_tmp_field_1.field_type_name = "ProtoPairObj";
            // A non-null cur_wheel is reset in place; a null one, left by a Deserialize whose slot
            // had no ProtoPairObj, is replaced from the factory.
            if(cur_wheel != null)
            {
                cur_wheel.reset();
            }
            else
            {
                cur_wheel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
            }
            // The slot and the field now refer to the same ProtoPairObj.
            l_tmp_field_1.object_value = cur_wheel;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            rand_amount = 0;
            ProtoField l_tmp_field_3 = m_field_list[2];
            l_tmp_field_3.field_type = 1;
            l_tmp_field_3.int32_value = 0;
            pause_tick = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50404111", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot gets a reference to cur_wheel, not a copy, so serialize_stream writes its
            // current contents.
            m_field_list[0].object_value = cur_wheel;
            m_field_list[1].int32_value = rand_amount;
            m_field_list[2].int32_value = pause_tick;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            // The object held before this point is disposed, then cur_wheel takes whatever
            // ProtoPairObj the slot holds after the read, or null if it holds none.
            if(cur_wheel != null)
            {
                cur_wheel.Dispose();
            }
            cur_wheel = l_tmp_field.object_value as ProtoPairObj;
            // Nulling the slot detaches it; the next reset() puts cur_wheel back in slot 0.
            l_tmp_field.object_value = null;
            l_tmp_field = m_field_list[1];
            rand_amount = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[2];
            pause_tick = l_tmp_field.int32_value;
        }
    }
}
