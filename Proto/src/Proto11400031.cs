/*
 * Carries two ints and a string: item_id, index and acti_code sit in slots 0, 1 and 2 of
 * m_field_list. The string is carried in the slot's string_value and paired with type code 7
 * instead of the int32 code 1.
 */
namespace Proto { 
    public class Proto11400031 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int item_id;public int index;public string acti_code = "";
        public Proto11400031() {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            item_id = 0;
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            index = 0;
            mf = m_field_list[2];
            mf.field_type = 7;
            // Both the slot and the field start as an empty string, not null.
            mf.string_value = "";
            acti_code = "";
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400031>("Proto11400031", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = index;
            m_field_list[2].string_value = acti_code;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            item_id = mf.int32_value;
            mf = m_field_list[1];
            index = mf.int32_value;
            mf = m_field_list[2];
            // acti_code takes the slot's string_value, which stays the empty string from reset if
            // unserialize_stream did not change it.
            acti_code = mf.string_value;
        }
    }
}
