//entity file
//gen by protogen
using System;

 namespace Proto
 {
    // response battle info
    public class Proto50100640: ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// color, grade and star map to slots 0, 1 and 2 of m_field_list, in that order, in every
        /// method below.
        /// </summary>
        public Int32 color;
        public Int32 grade;
        public Int32 star;
        public Proto50100640()
        {
            // The slot count is set before init_fields() runs; reset() and both copy methods then
            // index m_field_list from 0 to 2.
            m_field_size = 3;
            init_fields();
            reset();
        }
        /// <summary>
        /// Sets each slot's type code and zero value together with its matching field, so a pooled
        /// instance starts clean whether it was just built or is being reused.
        /// </summary>
        public void reset()
        {
            ProtoField l_tmp_field_1 = m_field_list[0];
            l_tmp_field_1.field_type = 1;
            l_tmp_field_1.int32_value = 0;
            color = 0;
            ProtoField l_tmp_field_2 = m_field_list[1];
            l_tmp_field_2.field_type = 1;
            l_tmp_field_2.int32_value = 0;
            grade = 0;
            ProtoField l_tmp_field_3 = m_field_list[2];
            l_tmp_field_3.field_type = 1;
            l_tmp_field_3.int32_value = 0;
            star = 0;
        }
        // IDispose
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100640", this);
        }
        // serialize
        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields are copied into their slots first because serialize_stream works from
            // m_field_list, not from the public fields.
            m_field_list[0].int32_value = color;
            m_field_list[1].int32_value = grade;
            m_field_list[2].int32_value = star;
            serialize_stream(stream);
        }
        // unserialize
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Running reset() before the read means a slot that unserialize_stream leaves
            // untouched yields 0 here, not a value from an earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField l_tmp_field;
            l_tmp_field = m_field_list[0];
            color = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[1];
            grade = l_tmp_field.int32_value;
            l_tmp_field = m_field_list[2];
            star = l_tmp_field.int32_value;
        }
    }
}
