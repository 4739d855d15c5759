/*
 * Carries fourteen values in fourteen slots: nine ints, two doubles, a nested ProtoMoney message
 * and two lists of ProtoItem messages. Each kind of value uses its own slot member: int32_value,
 * double_value, or object_value for the message and the lists. reset resets or creates money and
 * disposes list entries. Deserialize disposes the old money and adopts the decoded one, moving
 * decoded list entries into items and special_items. Slot order matches declaration order, from
 * result at 0 to first_pass at 13.
 */
namespace Proto
{
    public class Proto80404102: ProtoMessage, System.IDisposable, IObjectInPool {

        public int result;
        public int star;
        public double exp;
        /// <summary>
        /// Created through the factory at construction and reused by reset; if the as cast yields
        /// null, reset asks the factory again.
        /// </summary>
        public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public System.Collections.Generic.List<ProtoItem> items = new System.Collections.Generic.List<ProtoItem>();
        public int end_time;
        public int script_type;
        public int script_degree;
        public double exp_history;
        public int is_finish_test;
        public System.Collections.Generic.List<ProtoItem> special_items = new System.Collections.Generic.List<ProtoItem>();
        public int pass_sec;
        public int best_sec;
        public int first_pass;

        public Proto80404102() {
            // Fourteen slots, indexes 0 to 13, matching the fields below.
            m_field_size = 14;
            init_fields();
            reset();
        }

        // @overrite IObjectInPool
        public void reset() {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.result = 0;
            field = m_field_list[1];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.star = 0;
            field = m_field_list[2];
            field.field_type = PType.DOUBLE;
            field.double_value = 0;
            // 0f is a float literal widened to the double 0.0.
            this.exp = 0f;
            field = m_field_list[3];
            field.field_type = PType.MESSAGE;
            field.field_type_name = "ProtoMoney";
            // An existing money object is reset in place rather than replaced; only a null money
            // gets a fresh instance from the factory.
            if (money != null) {
                money.reset();
            } else {
                this.money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            // Slot 3 is always pointed at the current money, whether it was reset or newly
            // created.
            field.object_value = this.money;
            field = m_field_list[4];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoItem";
            // Entries of items are disposed before Clear; with none held, the loop is skipped.
            if (items != null && items.Count > 0) {
                for (int i = 0; i < items.Count; i++) {
                    ((ProtoItem)items[i]).Dispose();
                }
                items.Clear();
            }
            // Deserialize nulls this slot, so the next reset rebinds it to items; otherwise the
            // list the slot holds, which is items after Serialize, is emptied.
            if (field.object_value == null) {
                field.object_value = items;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[5];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.end_time = 0;
            field = m_field_list[6];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.script_type = 0;
            field = m_field_list[7];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.script_degree = 0;
            field = m_field_list[8];
            field.field_type = PType.DOUBLE;
            field.double_value = 0;
            this.exp_history = 0f;
            field = m_field_list[9];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.is_finish_test = 0;
            field = m_field_list[10];
            field.field_type = PType.REPEAT_MESSAGE;
            field.field_type_name = "ProtoItem";
            // special_items goes through the same dispose, clear and rebind steps as items, in
            // slot 10.
            if (special_items != null && special_items.Count > 0) {
                for (int i = 0; i < special_items.Count; i++) {
                    ((ProtoItem)special_items[i]).Dispose();
                }
                special_items.Clear();
            }
            if (field.object_value == null) {
                field.object_value = special_items;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[11];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.pass_sec = 0;
            field = m_field_list[12];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.best_sec = 0;
            field = m_field_list[13];
            field.field_type = PType.INT32;
            field.int32_value = 0;
            this.first_pass = 0;
        }

        // @overrite IObjectInPool
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80404102>("Proto80404102", this);
        }

        // @overrite ProtoMessage
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.result;
            m_field_list[1].int32_value = this.star;
            m_field_list[2].double_value = this.exp;
            // The nested message and both lists are placed in their slots by reference.
            m_field_list[3].object_value = this.money;
            m_field_list[4].object_value = items;
            m_field_list[5].int32_value = this.end_time;
            m_field_list[6].int32_value = this.script_type;
            m_field_list[7].int32_value = this.script_degree;
            m_field_list[8].double_value = this.exp_history;
            m_field_list[9].int32_value = this.is_finish_test;
            m_field_list[10].object_value = special_items;
            m_field_list[11].int32_value = this.pass_sec;
            m_field_list[12].int32_value = this.best_sec;
            m_field_list[13].int32_value = this.first_pass;
            serialize_stream(stream);
        }

        // @overrite ProtoMessage
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            System.Collections.IList list;
            field = m_field_list[0];
            this.result = field.int32_value;
            field = m_field_list[1];
            this.star = field.int32_value;
            field = m_field_list[2];
            this.exp = field.double_value;
            field = m_field_list[3];
            // The money that reset kept or created is disposed before the decoded one replaces it,
            // so it is not simply dropped.
            if (money != null) {
                money.Dispose();
            }
            // The decoded ProtoMoney is adopted; if slot 3 holds no ProtoMoney, money becomes null
            // and the next reset creates a new one.
            this.money = field.object_value as ProtoMoney;
            // Nulling the slot leaves money as the only holder here; reset later points slot 3
            // back at it.
            field.object_value = null;
            field = m_field_list[4];
            list = field.object_value as System.Collections.IList;
            // Slot 4 is detached before the copy, and the decoded list is emptied once its entries
            // sit in items.
            field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    items.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = m_field_list[5];
            this.end_time = field.int32_value;
            field = m_field_list[6];
            this.script_type = field.int32_value;
            field = m_field_list[7];
            this.script_degree = field.int32_value;
            field = m_field_list[8];
            this.exp_history = field.double_value;
            field = m_field_list[9];
            this.is_finish_test = field.int32_value;
            field = m_field_list[10];
            list = field.object_value as System.Collections.IList;
            // Slot 10 gets the same move: decoded entries go into special_items, and the decoded
            // list is emptied.
            field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    special_items.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = m_field_list[11];
            this.pass_sec = field.int32_value;
            field = m_field_list[12];
            this.best_sec = field.int32_value;
            field = m_field_list[13];
            this.first_pass = field.int32_value;
        }
    }
}
