/*
 * Holds seven int32 values and one boolean, moved through an eight-slot field list. Serialize
 * copies the members into slots 0 to 7 and calls the base writer. Deserialize resets, lets the
 * base reader fill the slots, then copies them back. The boolean travels as an integer, 1 for true
 * and 0 for false, and instances are pooled under the name ProtoSkill.
 */
using System;


namespace Proto
{
    public class ProtoSkill : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoSkill()
        {
            // Eight slots, indices 0 to 7, in the same order in reset, Serialize and Deserialize.
            m_field_size = 8;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            skill_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            skill_level = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            use_sec = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            use_usec = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            use_times = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            pre_use_sec = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            pre_use_usec = 0;
            field = m_field_list[7];
            // Code 10 is used for the boolean, and its value lives in int32_value like the integer
            // slots.
            field.field_type = 10;
            field.int32_value = 0;
            shield = false;
        }
        public void Dispose()
        {
            // Hands the object back to the factory pool under its own class name. recycle_instance
            // returns -1 and does nothing if that name is not registered.
            ProtoFactory.Instance().recycle_instance<ProtoSkill>("ProtoSkill", this);
        }

        public Int32 skill_id;
        public Int32 skill_level;
        public Int32 use_sec;
        public Int32 use_usec;
        public Int32 use_times;
        public Int32 pre_use_sec;
        public Int32 pre_use_usec;
        public bool shield;
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value=skill_id;
            m_field_list[1].int32_value=skill_level;
            m_field_list[2].int32_value=use_sec;
            m_field_list[3].int32_value=use_usec;
            m_field_list[4].int32_value=use_times;
            m_field_list[5].int32_value=pre_use_sec;
            m_field_list[6].int32_value=pre_use_usec;
            m_field_list[7].int32_value=shield?1:0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field=null;
            field=m_field_list[0];
                skill_id=field.int32_value;
            field=m_field_list[1];
                skill_level=field.int32_value;
            field=m_field_list[2];
                use_sec=field.int32_value;
            field=m_field_list[3];
                use_usec=field.int32_value;
            field=m_field_list[4];
                use_times=field.int32_value;
            field=m_field_list[5];
                pre_use_sec=field.int32_value;
            field=m_field_list[6];
                pre_use_usec=field.int32_value;
            field=m_field_list[7];
                // Any non-zero integer reads as true, e.g. 2 gives true and 0 gives false.
                shield=field.int32_value==0?false:true;
        }
    }
}
