/*
 * Sends one string, info, in a pooled message. The string is copied into slot 0 before writing and
 * read back from slot 0 after the base reader runs.
 */
using System;

namespace Proto
{
    public class Proto50100907 : ProtoMessage, IDisposable, IObjectInPool // : 惩罚系统
    {
	    public string info = ""; // 信息

        public Proto50100907() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_STRING;
            // Both the slot and the field are reset to the empty string rather than null.
            field.string_value = "";
            info = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100907", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = info;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset comes first, so info is "" before the read replaces it.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            info = field.string_value;
        }
    }
}
