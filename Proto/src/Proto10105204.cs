//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // cloud buy
    public class Proto10105204: ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 times;
        public Int32 vip;
        /// <summary>
        /// Starts as the empty string, as reset() also sets it, so a fresh or reset instance never
        /// copies null into its string slot.
        /// </summary>
        public System.String role_name = "";
        public Int32 career;
        public Int32 scene_id;
        public Proto10105204()
        {
            // There are five slots, in the order times, vip, role_name, career, scene_id;
            // Serialize and Deserialize both use indexes 0 to 4 in that order.
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            times = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            vip = 0;
            ProtoField l_tmp_field_3 = m_field_list[2];
            // The string slot gets type code 7 and a string_value, unlike the four Int32 slots,
            // which get code 1 and an int32_value.
            l_tmp_field_3.field_type = 7;
            l_tmp_field_3.string_value = "";
            role_name = "";
            ProtoField l_tmp_field_4 = m_field_list[3];
            l_tmp_field_4.field_type = 1;
            l_tmp_field_4.int32_value = 0;
            career = 0;
            ProtoField l_tmp_field_5 = m_field_list[4];
            l_tmp_field_5.field_type = 1;
            l_tmp_field_5.int32_value = 0;
            scene_id = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10105204", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each field goes to the slot at its declared position; swapping two indexes here
            // would send each value under the other field's slot.
            m_field_list[0].int32_value = times;
            m_field_list[1].int32_value = vip;
            m_field_list[2].string_value = role_name;
            m_field_list[3].int32_value = career;
            m_field_list[4].int32_value = scene_id;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset() before unserialize_stream gives every slot a zero or empty default, so
            // role_name ends as "" rather than a stale name when the read leaves its slot
            // untouched.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            times = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            vip = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[2];
            role_name = l_tmp_field.string_value;
            l_tmp_field = m_field_list[3];
            career = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[4];
            // scene_id is the last of the five; after this the public fields mirror slots 0 to 4.
            scene_id = l_tmp_field.int32_value;
        }
    }
}
