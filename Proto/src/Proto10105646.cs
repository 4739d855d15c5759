/*
 * Carries one nested ProtoMoney object and one int in two slots of m_field_list. Serialize copies
 * the public fields into the slots and then calls serialize_stream. Deserialize resets, lets
 * unserialize_stream fill the slots, and moves the values back into the fields. Dispose returns
 * the instance to ProtoFactory, so a later reset and decode reuses it.
 */
#region

using System;

#endregion

namespace Proto {
    public class Proto10105646 : ProtoMessage, IDisposable, IObjectInPool {
        /// <summary>
        /// Field initializers run before the constructor body. The first reset therefore finds
        /// draw_cost non-null and resets it instead of creating a second ProtoMoney.
        /// </summary>
        public ProtoMoney draw_cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public int is_skip_anima;

        public Proto10105646() {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoMoney";
            if (draw_cost != null) {
                draw_cost.reset();
            } else {
                draw_cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            field.object_value = draw_cost;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            is_skip_anima = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("Proto10105646", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = draw_cost;
            m_field_list[1].int32_value = is_skip_anima;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // reset has just reset this object; it goes back to the pool here and is replaced by
            // the decoded one.
            if (draw_cost != null) {
                draw_cost.Dispose();
            }
            draw_cost = field.object_value as ProtoMoney;
            // Clearing the slot detaches the decoded object from it, and the next reset or
            // Serialize links draw_cost back in.
            field.object_value = null;
            field = m_field_list[1];
            is_skip_anima = field.int32_value;
        }
    }
}
