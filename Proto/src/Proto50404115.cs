/*
 * Carries two ints (script_type, count) and a nested ProtoMoney (cost) in slots 0, 1 and 2 of
 * m_field_list. cost is created by ProtoFactory when the instance is built and reset in place by
 * reset. In Deserialize it is swapped for the object in slot 2, and the old one is disposed.
 */
namespace Proto { 
    public class Proto50404115 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int script_type;public int count;public ProtoMoney cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public Proto50404115() {
            m_field_size = 3;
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
            mf.field_type = 8;
            mf.field_type_name = "ProtoMoney";
            if (cost != null) {
                cost.reset();
            }
            else {
                // A new ProtoMoney is requested only when cost is null, for example when the
                // factory's result was not a ProtoMoney and the cast gave null.
                cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            mf.object_value = cost;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50404115>("Proto50404115", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = script_type;
            m_field_list[1].int32_value = count;
            m_field_list[2].object_value = cost;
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
            if (cost != null) {
                cost.Dispose();
            }
            cost = mf.object_value as ProtoMoney;
            // Nulling the slot lets reset bind it to the current cost later.
            mf.object_value = null;
        }
    }
}
