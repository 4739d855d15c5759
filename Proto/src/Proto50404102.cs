/*
 * Carries twelve values in twelve ProtoField slots: a list of ProtoSingleScript messages, eight
 * ints, a bool, a long and a list of ints. Slot order differs from declaration order, with
 * script_info in slot 0 and zodiac_power in slot 11, and every method uses these slot indexes. On
 * Deserialize the message list is copied entry by entry, while the int list is taken over by
 * reference from the decoded slot.
 */
namespace Proto
{
    public class Proto50404102: ProtoMessage, System.IDisposable, IObjectInPool {

        public int left_times;
        public int left_buy_times;
        public System.Collections.Generic.List<ProtoSingleScript> script_info = new System.Collections.Generic.List<ProtoSingleScript>();
        public int script_type;
        public int sum_times;
        public int degree_record;
        public System.Collections.Generic.List<int> zodiac_power = new System.Collections.Generic.List<int>();
        public bool daily_reward;
        public int left_partner_buy;
        public int slow_tick;
        public int spectral_power;
        public long tick;

        public Proto50404102() {
            // Twelve slots, indexes 0 to 11; reset gives each its type before any value is stored.
            m_field_size = 12;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoSingleScript";
            // Each ProtoSingleScript entry is disposed before the list is cleared, so this message
            // disposes what it holds.
            if (script_info != null && script_info.Count > 0) {
                for (int i = 0; i < script_info.Count; i++) {
                    ((ProtoSingleScript)script_info[i]).Dispose();
                }
                script_info.Clear();
            }
            // Deserialize leaves this slot null, so the next reset binds it back to script_info;
            // otherwise the list the slot already holds is emptied.
            if (field.object_value == null) {
                field.object_value = script_info;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.left_times = 0;
            field = m_field_list[2];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.left_buy_times = 0;
            field = m_field_list[3];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.script_type = 0;
            field = m_field_list[4];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.sum_times = 0;
            field = m_field_list[5];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.degree_record = 0;
            field = m_field_list[6];
            // The bool is kept in the slot's int32_value under a BOOL type tag; Serialize and
            // Deserialize convert it.
            field.field_type = PType.BOOL;
            field.int32_value = 0;
            this.daily_reward = false;
            field = m_field_list[7];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.left_partner_buy = 0;
            field = m_field_list[8];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.slow_tick = 0;
            field = m_field_list[9];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.spectral_power = 0;
            field = m_field_list[10];
            // tick is a long, so it uses int64_value, not int32_value.
            field.field_type = PType.INT64;
            field.int64_value = 0;
            this.tick = 0L;
            field = m_field_list[11];
            field.field_type = PType.REPEAT_INT32;
            // zodiac_power holds plain ints, so it is emptied without disposing anything, then
            // bound to slot 11 if that slot is null.
            this.zodiac_power.Clear();
            if (field.object_value == null) {
                field.object_value = zodiac_power;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50404102>("Proto50404102", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            // Both lists go into their slots by reference, not as copies.
            m_field_list[0].object_value = script_info;
            m_field_list[1].int32_value = this.left_times;
            m_field_list[2].int32_value = this.left_buy_times;
            m_field_list[3].int32_value = this.script_type;
            m_field_list[4].int32_value = this.sum_times;
            m_field_list[5].int32_value = this.degree_record;
            // true is written as 1 and false as 0.
            m_field_list[6].int32_value = this.daily_reward ? 1: 0;
            m_field_list[7].int32_value = this.left_partner_buy;
            m_field_list[8].int32_value = this.slow_tick;
            m_field_list[9].int32_value = this.spectral_power;
            m_field_list[10].int64_value = this.tick;
            m_field_list[11].object_value = zodiac_power;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            System.Collections.IList list;
            field = m_field_list[0];
            list = field.object_value as System.Collections.IList;
            // The slot is detached before the copy so a later reset rebinds it to script_info; the
            // decoded list is emptied once its entries have moved.
            field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    script_info.Add(list[i] as ProtoSingleScript);
                }
                list.Clear();
            }
            field = m_field_list[1];
            this.left_times = field.int32_value;
            field = m_field_list[2];
            this.left_buy_times = field.int32_value;
            field = m_field_list[3];
            this.script_type = field.int32_value;
            field = m_field_list[4];
            this.sum_times = field.int32_value;
            field = m_field_list[5];
            this.degree_record = field.int32_value;
            field = m_field_list[6];
            // Any nonzero value reads as true, so 1 and 7 both give true; only 0 gives false.
            this.daily_reward = (field.int32_value == 0) ? false: true;
            field = m_field_list[7];
            this.left_partner_buy = field.int32_value;
            field = m_field_list[8];
            this.slow_tick = field.int32_value;
            field = m_field_list[9];
            this.spectral_power = field.int32_value;
            field = m_field_list[10];
            this.tick = field.int64_value;
            field = m_field_list[11];
            // The decoded list object replaces zodiac_power itself instead of being copied into
            // it; if the slot holds no List<int>, the as cast leaves zodiac_power null.
            this.zodiac_power = field.object_value as System.Collections.Generic.List<int>;
            // Nulling the slot makes the next reset bind it to the list now held in zodiac_power.
            field.object_value = null;
        }
    }
}
