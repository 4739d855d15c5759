/*
 * Carries a single int list, data, held by reference in slot 0 of m_field_list under type code
 * 101. reset empties it, Serialize rebinds it to the slot before serialize_stream, and Deserialize
 * replaces data with the list in the slot after unserialize_stream.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto { 
    public class Proto50100171 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<int> data = new List<int>();
        public Proto50100171() {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField mf = m_field_list[0];
            mf.field_type = 101;
            data.Clear();
            if (mf.object_value == null) {
                mf.object_value = data;
            }
            else {
                (mf.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100171>("Proto50100171", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = data;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField mf = null;
            mf = m_field_list[0];
            data = mf.object_value as List<int>;
            // Nulling the slot lets the next reset bind it to the current data list.
            mf.object_value = null;
        }
    }
}
