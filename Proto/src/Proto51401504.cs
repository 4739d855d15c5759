/*
 * Carries draw_type, a list of ProtoItem messages, frag_count, rune_times and a long refresh_tick,
 * in slots 0 to 4 in that order. The ints and the long pass between fields and slots by value. The
 * item list is bound to slot 1 by reference for encoding. On decode, its entries move from the
 * slot's own list into item_list, where they stay until the next reset disposes them.
 */
namespace Proto
{
    public class Proto51401504: ProtoMessage, System.IDisposable, IObjectInPool {

        public int draw_type;
        public System.Collections.Generic.List<ProtoItem> item_list = new System.Collections.Generic.List<ProtoItem>();
        public int frag_count;
        public int rune_times;
        public long refresh_tick;

        public Proto51401504() {
            m_field_size = 5;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.draw_type = 0;
            field = m_field_list[1];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoItem";
            // Each ProtoItem is disposed before Clear; a null or empty list skips the loop
            // entirely.
            if (item_list != null && item_list.Count > 0) {
                for (int i = 0; i < item_list.Count; i++) {
                    ((ProtoItem)item_list[i]).Dispose();
                }
                item_list.Clear();
            }
            // A null slot, as Deserialize leaves it, is rebound to item_list; a non-null slot has
            // its list emptied instead.
            if (field.object_value == null) {
                field.object_value = item_list;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.frag_count = 0;
            field = m_field_list[3];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.rune_times = 0;
            field = m_field_list[4];
            // refresh_tick is a long, so it lives in int64_value under an INT64 tag.
            field.field_type = PType.INT64;
            field.int64_value = 0;
            this.refresh_tick = 0L;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51401504>("Proto51401504", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.draw_type;
            m_field_list[1].object_value = item_list;
            m_field_list[2].int32_value = this.frag_count;
            m_field_list[3].int32_value = this.rune_times;
            m_field_list[4].int64_value = this.refresh_tick;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            System.Collections.IList list;
            field = m_field_list[0];
            this.draw_type = field.int32_value;
            field = m_field_list[1];
            list = field.object_value as System.Collections.IList;
            // Clearing the slot before copying means the next reset rebinds slot 1 to item_list
            // rather than reusing the decoded list.
            field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    item_list.Add(list[i] as ProtoItem);
                }
                // The decoded list is emptied once its entries are in item_list, so the two do not
                // share entries afterwards.
                list.Clear();
            }
            field = m_field_list[2];
            this.frag_count = field.int32_value;
            field = m_field_list[3];
            this.rune_times = field.int32_value;
            field = m_field_list[4];
            this.refresh_tick = field.int64_value;
        }
    }
}
