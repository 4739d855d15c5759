/*
 * Carries one list of ints in a single slot. reset empties index and links it to the slot when the
 * slot is empty. Serialize re-links the slot before writing. Deserialize adopts whatever list the
 * slot holds after decoding as index.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Proto {
    public class Proto11401435 : ProtoMessage, IDisposable, IObjectInPool {
        public List<int> index = new List<int>();

        public Proto11401435() {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 101;
            index.Clear();
            // After Deserialize the slot is null, so this branch re-links index. Otherwise the
            // list already in the slot is emptied.
            if (field.object_value == null) {
                field.object_value = index;
            } else {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto11401435", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.object_value as List<int>;
            // Nulling the slot means the next reset takes the branch that links the slot to index.
            field.object_value = null;
        }
    }
}
