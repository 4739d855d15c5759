/*
 * Carries three ints and a nested ProtoMoney (cost), stored in m_field_list in the order
 * script_type, count, reply, cost, which differs from the declaration order. reset, Serialize and
 * Deserialize must all keep those indices. The nested message comes from ProtoFactory and is reset
 * in place rather than recreated when one already exists.
 */
namespace Proto { 
    public class Proto10104102 : ProtoMessage, System.IDisposable, IObjectInPool {
        /// <summary>
        /// The field initializer runs before the constructor body, so the first reset finds cost
        /// non-null and calls its reset.
        /// </summary>
        public int script_type;public int count;public ProtoMoney cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;public int reply;
        public Proto10104102() {
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 1;
            mf.int32_value = 0;
            script_type = 0;
            mf = m_field_list[1];
            mf.field_type = 1;
            mf.int32_value = 0;
            count = 0;
            mf = m_field_list[2];
            mf.field_type = 1;
            mf.int32_value = 0;
            reply = 0;
            mf = m_field_list[3];
            mf.field_type = 8;
            mf.field_type_name = "ProtoMoney";
            if (cost != null) {
                cost.reset();
            }
            else {
                cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            mf.object_value = cost;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10104102>("Proto10104102", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = script_type;
            m_field_list[1].int32_value = count;
            m_field_list[2].int32_value = reply;
            m_field_list[3].object_value = cost;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            script_type = mf.int32_value;
            mf = m_field_list[1];
            count = mf.int32_value;
            mf = m_field_list[2];
            reply = mf.int32_value;
            mf = m_field_list[3];
            if (cost != null) {
                // The current cost is disposed and replaced by the object left in slot 3. The slot
                // is then nulled, so a later reset binds it to the new cost.
                cost.Dispose();
            }
            cost = mf.object_value as ProtoMoney;
            mf.object_value = null;
        }
    }
}
