/*
 * Carries three int fields (item_id, amount, index) mirrored into slots 0 to 2 of the base
 * m_field_list. Serialize copies the fields into the slots and calls serialize_stream. Deserialize
 * resets, calls unserialize_stream and copies the slots back. Dispose hands the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
namespace Proto { 
    public class Proto10100131 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int item_id;public int amount;public int index;
        public Proto10100131() {
            // m_field_size is set before init_fields, and reset, which indexes m_field_list[0] to
            // [2], runs after both.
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
            amount = 0;
            mf = m_field_list[2];
            mf.field_type = 1;
            mf.int32_value = 0;
            index = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10100131>("Proto10100131", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = amount;
            m_field_list[2].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            item_id = mf.int32_value;
            mf = m_field_list[1];
            amount = mf.int32_value;
            mf = m_field_list[2];
            index = mf.int32_value;
        }
    }
}
