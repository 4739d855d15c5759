/*
 * Holds a scene number, a port and two strings, moved through a four-slot field list. Serialize
 * fills slots 0 to 3 from the members and calls the base writer. Deserialize resets, lets the base
 * reader fill the slots, then copies them back into the members.
 */
using System;


namespace Proto
{
    public class ProtoSceneAddress : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoSceneAddress()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            scene_id = 0;
            field = m_field_list[1];
            // Strings use code 7 and reset to the empty string rather than null, matching the
            // member initializers.
            field.field_type = 7;
            field.string_value = "";
            address = "";
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            port = 0;
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            domain = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSceneAddress>("ProtoSceneAddress", this);
        }

        public Int32 scene_id;
        public string address = "";
        public Int32 port;
        public string domain = "";
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value=scene_id;
            m_field_list[1].string_value=address;
            m_field_list[2].int32_value=port;
            m_field_list[3].string_value=domain;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field=null;
            field=m_field_list[0];
                scene_id=field.int32_value;
            field=m_field_list[1];
                // The member takes whatever string reference the slot holds after reading; reset
                // put the empty string there first.
                address=field.string_value;
            field=m_field_list[2];
                port=field.int32_value;
            field=m_field_list[3];
                domain=field.string_value;
        }
    }
}
