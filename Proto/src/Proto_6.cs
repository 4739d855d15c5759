/*
 * Defines pooled message classes that move values between typed public members and the indexed
 * ProtoField slots in m_field_list, which serialize_stream and unserialize_stream in ProtoMessage
 * read and write. Each constructor sets m_field_size, calls init_fields, then calls reset, which
 * stamps each slot with a type code and clears both the slot and the matching member. The type
 * codes pair with the value slot used: 1 with int32_value, 2 with int64_value, 6 with
 * double_value, 7 with string_value, 8 with one nested object, and 108 with a list whose element
 * class is named in field_type_name. Serialize copies members into slots in index order and then
 * writes. Deserialize resets, reads the stream into the slots, then moves values back into the
 * members, taking over nested objects and list elements and nulling those slots. Dispose hands the
 * instance back to ProtoFactory under its class name.
 */
using System;
using System.Collections.Generic;
namespace Proto {
    /// <summary>
    /// Carries one repeated field, a list of ProtoItem in slot 0. With m_field_size 1, the only
    /// slot used is m_field_list[0].
    /// </summary>
    public class Proto50105622: ProtoMessage, System.IDisposable, IObjectInPool {
        /// <summary>
        /// The message owns these elements. reset calls Dispose on each one before clearing the
        /// list, and Deserialize refills the list with the objects read from the stream.
        /// </summary>
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public Proto50105622() {
            // Equals the highest slot index used in reset plus one; here only index 0 is used.
            // Each class in this file sets this value before calling init_fields and reset.
            m_field_size = 1L;
            init_fields();
            // reset runs last, so slot 0 already has its type code and is bound to item_list
            // before any Serialize or Deserialize call.
            reset();
        }
        /// <summary>
        /// Returns slot 0 and item_list to an empty state. Deserialize calls it first, so elements
        /// from an earlier read do not mix with the next one.
        /// </summary>
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoItem";
            // Each element is disposed before Clear, because after Clear this message no longer
            // holds references to them. An empty list skips the loop entirely.
            if (this.item_list != null && this.item_list.Count > 0) {
                for (int _idx = 0; _idx<this.item_list.Count; ++_idx) {
                    this.item_list[_idx].Dispose();
                }
                this.item_list.Clear();
            }
            // On the first reset the slot is bound to item_list itself. After Deserialize the slot
            // is null, so the next reset binds it again. If the slot already holds a list, that
            // list is emptied in place instead of being replaced.
            if (_field.object_value == null) {
                _field.object_value = this.item_list;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
        }
        /// <summary>
        /// Nothing is freed here. The instance goes back to ProtoFactory through recycle_instance,
        /// keyed by the class name string, and the same pattern repeats in each class below.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50105622>("Proto50105622", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // The slot is bound to the member on every call, because Deserialize leaves the slot
            // null and a caller may have assigned a different list to item_list.
            m_field_list[0].object_value = this.item_list;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first disposes any elements left from earlier use, so unserialize_stream
            // starts from freshly stamped slots.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // If the slot does not hold an IList after reading, _list is null, the copy loop is
            // skipped and item_list stays empty.
            _list = _field.object_value as System.Collections.IList;
            // Nulling the slot detaches the read list from the field. The next reset sees null and
            // binds the slot back to item_list.
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    // Each element is cast with as, so an element of any other type is added as
                    // null. Example: a read list holding three ProtoItem objects leaves
                    // item_list.Count at 3.
                    this.item_list.Add(_list[_idx] as ProtoItem);
                }
                // Clearing the read list drops its references once the elements have been moved
                // into item_list.
                _list.Clear();
            }
        }
    }
    /// <summary>
    /// Single int32 message: slot 0 mirrors the index member.
    /// </summary>
    public class Proto10105623: ProtoMessage, System.IDisposable, IObjectInPool {
        public int index;
        public Proto10105623() {
            m_field_size = 1L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            // Code 1 pairs with int32_value. Both the slot and the member are set to 0, so
            // Deserialize starts from 0 in both.
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.index = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10105623>("Proto10105623", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // serialize_stream works only through the slot, so the member has to be copied in
            // before writing.
            m_field_list[0].int32_value = this.index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = this.m_field_list[0];
            // The value comes back only through the slot once unserialize_stream has run. If
            // reading left the slot at its reset value, index stays 0.
            this.index = _field.int32_value;
        }
    }
    /// <summary>
    /// Two slots: slot 0 is the ProtoBuyRecord list and slot 1 is index. Slot order is the reverse
    /// of the order the members are declared in.
    /// </summary>
    public class Proto50105623: ProtoMessage, System.IDisposable, IObjectInPool {
        public int index;
        public List<ProtoBuyRecord> record_list = new List<ProtoBuyRecord>();
        public Proto50105623() {
            // Two slots, indices 0 and 1, both stamped in reset.
            m_field_size = 2L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoBuyRecord";
            // Each record's Dispose runs before the list is emptied, so the records are handed
            // back instead of dropped. An empty list skips the loop.
            if (this.record_list != null && this.record_list.Count > 0) {
                for (int _idx = 0; _idx<this.record_list.Count; ++_idx) {
                    this.record_list[_idx].Dispose();
                }
                this.record_list.Clear();
            }
            // The slot is bound to record_list when null, as it is after construction or
            // Deserialize. Otherwise the list it holds is emptied in place.
            if (_field.object_value == null) {
                _field.object_value = this.record_list;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            // Slot 1 holds index as an int32. It is set up after the list slot, matching the slot
            // indices Serialize and Deserialize use.
            _field = this.m_field_list[1];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.index = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50105623>("Proto50105623", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Slot indices must agree across reset, Serialize and Deserialize: 0 for the list and
            // 1 for index. Changing one place alone would write a value into the wrong slot.
            m_field_list[0].object_value = this.record_list;
            m_field_list[1].int32_value = this.index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // reset empties record_list before reading, so the records added below are the only
            // ones it holds afterwards.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // The slot is read as an IList and then nulled. A missing or non-list value leaves
            // record_list empty.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    // Elements that are not ProtoBuyRecord become null entries, because of the as
                    // cast.
                    this.record_list.Add(_list[_idx] as ProtoBuyRecord);
                }
                _list.Clear();
            }
            // The int32 slot is read after the list has been moved out. Its value does not depend
            // on the list.
            _field = this.m_field_list[1];
            this.index = _field.int32_value;
        }
    }
    /// <summary>
    /// Carries one list of ProtoMondayGiftItems in slot 0, using the same reset, write and read
    /// steps as the other single-list messages here.
    /// </summary>
    public class Proto51401830: ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoMondayGiftItems> info = new List<ProtoMondayGiftItems>();
        public Proto51401830() {
            m_field_size = 1L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoMondayGiftItems";
            // Each gift entry is disposed before the list is cleared. An empty or null list skips
            // this step.
            if (this.info != null && this.info.Count > 0) {
                for (int _idx = 0; _idx<this.info.Count; ++_idx) {
                    this.info[_idx].Dispose();
                }
                this.info.Clear();
            }
            // The slot is bound to info the first time, and again after each Deserialize, because
            // Deserialize leaves it null.
            if (_field.object_value == null) {
                _field.object_value = this.info;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51401830>("Proto51401830", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Binds the slot to info right before writing, so serialize_stream sees the current
            // list, even if a caller assigned a new one.
            m_field_list[0].object_value = this.info;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // The list read from the stream is taken out of the slot, and the slot is set to null.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    // Each element is cast to ProtoMondayGiftItems and moved into info. For
                    // example, two read entries give info.Count 2.
                    this.info.Add(_list[_idx] as ProtoMondayGiftItems);
                }
                _list.Clear();
            }
        }
    }
    /// <summary>
    /// Single int32 message: slot 0 mirrors the day member.
    /// </summary>
    public class Proto11401831: ProtoMessage, System.IDisposable, IObjectInPool {
        public int day;
        public Proto11401831() {
            m_field_size = 1L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.day = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11401831>("Proto11401831", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // day is copied into the slot here, because serialize_stream reads only the slot.
            m_field_list[0].int32_value = this.day;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = this.m_field_list[0];
            // day becomes whatever int32 value the slot holds after reading, or 0 from reset.
            this.day = _field.int32_value;
        }
    }
    /// <summary>
    /// Largest message in this file: 23 slots holding five object lists, two nested objects, a
    /// long, a double, a string and int32 values. The slot index, not the declaration order,
    /// decides the position: act_info is declared third but uses slot 1, and aggregate_value uses
    /// slot 2.
    /// </summary>
    public class Proto50105630: ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoActCharmKinger> man_rankers = new List<ProtoActCharmKinger>();
        public int aggregate_value;
        /// <summary>
        /// Created from ProtoFactory when the object is built, so slot 1 has an object before the
        /// first reset. Deserialize later replaces it with the instance read from the stream.
        /// </summary>
        public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public long role_id;
        public List<ProtoActCharmKinger> woman_rankers = new List<ProtoActCharmKinger>();
        public List<ProtoActReward> man_rank_reward = new List<ProtoActReward>();
        public List<ProtoActReward> woman_rank_reward = new List<ProtoActReward>();
        public List<ProtoActReward> aggregate_reward = new List<ProtoActReward>();
        public int first_type;
        public int rank;
        /// <summary>
        /// Starts as an empty string, and reset sets both this member and slot 10 back to empty
        /// rather than null.
        /// </summary>
        public string server_flag = "";
        public int sex;
        public int career;
        public int rank_condition;
        public int today_value;
        public int discount_item_id;
        public double discount;
        public int charm_total;
        public int flag;
        public int server_reward_flag;
        public int grid_amount;
        /// <summary>
        /// Second nested object, in slot 21. It follows the same create, reset and replace steps as
        /// act_info.
        /// </summary>
        public ProtoPairObj settlement_time = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
        public int settlement_flag;
        public Proto50105630() {
            // 23 slots, indices 0 through 22, and reset stamps every one of them.
            m_field_size = 23L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActCharmKinger";
            // man_rankers elements are disposed and the list cleared before the slot is bound or
            // emptied.
            if (this.man_rankers != null && this.man_rankers.Count > 0) {
                for (int _idx = 0; _idx<this.man_rankers.Count; ++_idx) {
                    this.man_rankers[_idx].Dispose();
                }
                this.man_rankers.Clear();
            }
            if (_field.object_value == null) {
                _field.object_value = this.man_rankers;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            // Code 8 marks one nested object. An existing instance is reset in place. The factory
            // creates a new one only when the member is null, which happens after Deserialize
            // found no ProtoBaseAct in the slot.
            _field = this.m_field_list[1];
            _field.field_type = 8L;
            _field.field_type_name = "ProtoBaseAct";
            if (this.act_info != null) {
                this.act_info.reset();
            }
            else {
                this.act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;;
            }
            // Whichever branch ran, the slot is bound to the current act_info.
            _field.object_value = this.act_info;
            _field = this.m_field_list[2];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.aggregate_value = 0;
            // Code 2 pairs with int64_value for role_id, which is zeroed alongside the slot.
            _field = this.m_field_list[3];
            _field.field_type = 2L;
            _field.int64_value = 0;
            this.role_id = 0;
            // Same element type as slot 0, but kept in its own list and slot.
            _field = this.m_field_list[4];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActCharmKinger";
            if (this.woman_rankers != null && this.woman_rankers.Count > 0) {
                for (int _idx = 0; _idx<this.woman_rankers.Count; ++_idx) {
                    this.woman_rankers[_idx].Dispose();
                }
                this.woman_rankers.Clear();
            }
            if (_field.object_value == null) {
                _field.object_value = this.woman_rankers;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            // Slots 5, 6 and 7 each hold a ProtoActReward list, and each repeats the
            // dispose-then-clear step.
            _field = this.m_field_list[5];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActReward";
            if (this.man_rank_reward != null && this.man_rank_reward.Count > 0) {
                for (int _idx = 0; _idx<this.man_rank_reward.Count; ++_idx) {
                    this.man_rank_reward[_idx].Dispose();
                }
                this.man_rank_reward.Clear();
            }
            if (_field.object_value == null) {
                _field.object_value = this.man_rank_reward;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            _field = this.m_field_list[6];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActReward";
            if (this.woman_rank_reward != null && this.woman_rank_reward.Count > 0) {
                for (int _idx = 0; _idx<this.woman_rank_reward.Count; ++_idx) {
                    this.woman_rank_reward[_idx].Dispose();
                }
                this.woman_rank_reward.Clear();
            }
            if (_field.object_value == null) {
                _field.object_value = this.woman_rank_reward;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            _field = this.m_field_list[7];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActReward";
            if (this.aggregate_reward != null && this.aggregate_reward.Count > 0) {
                for (int _idx = 0; _idx<this.aggregate_reward.Count; ++_idx) {
                    this.aggregate_reward[_idx].Dispose();
                }
                this.aggregate_reward.Clear();
            }
            if (_field.object_value == null) {
                _field.object_value = this.aggregate_reward;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            _field = this.m_field_list[8];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.first_type = 0;
            _field = this.m_field_list[9];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.rank = 0;
            // Code 7 pairs with string_value. An empty string, not null, is the reset value.
            _field = this.m_field_list[10];
            _field.field_type = 7L;
            _field.string_value = "";
            this.server_flag = "";
            _field = this.m_field_list[11];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.sex = 0;
            _field = this.m_field_list[12];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.career = 0;
            _field = this.m_field_list[13];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.rank_condition = 0;
            _field = this.m_field_list[14];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.today_value = 0;
            _field = this.m_field_list[15];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.discount_item_id = 0;
            // Code 6 pairs with double_value, so discount is reset to 0.0.
            _field = this.m_field_list[16];
            _field.field_type = 6L;
            _field.double_value = 0;
            this.discount = 0;
            _field = this.m_field_list[17];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.charm_total = 0;
            _field = this.m_field_list[18];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.flag = 0;
            _field = this.m_field_list[19];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.server_reward_flag = 0;
            _field = this.m_field_list[20];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.grid_amount = 0;
            // The settlement_time object is reset in place, or created when null, and then bound
            // to slot 21, as act_info is with slot 1.
            _field = this.m_field_list[21];
            _field.field_type = 8L;
            _field.field_type_name = "ProtoPairObj";
            if (this.settlement_time != null) {
                this.settlement_time.reset();
            }
            else {
                this.settlement_time = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;;
            }
            _field.object_value = this.settlement_time;
            _field = this.m_field_list[22];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.settlement_flag = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50105630>("Proto50105630", this);
        }
        /// <summary>
        /// Copies all 23 members into their slots before writing. List and object slots receive
        /// references to the members, not copies, so serialize_stream reads the live lists and
        /// objects.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.man_rankers;
            m_field_list[1].object_value = this.act_info;
            m_field_list[2].int32_value = this.aggregate_value;
            m_field_list[3].int64_value = this.role_id;
            m_field_list[4].object_value = this.woman_rankers;
            m_field_list[5].object_value = this.man_rank_reward;
            m_field_list[6].object_value = this.woman_rank_reward;
            m_field_list[7].object_value = this.aggregate_reward;
            m_field_list[8].int32_value = this.first_type;
            m_field_list[9].int32_value = this.rank;
            m_field_list[10].string_value = this.server_flag;
            m_field_list[11].int32_value = this.sex;
            m_field_list[12].int32_value = this.career;
            m_field_list[13].int32_value = this.rank_condition;
            m_field_list[14].int32_value = this.today_value;
            m_field_list[15].int32_value = this.discount_item_id;
            m_field_list[16].double_value = this.discount;
            m_field_list[17].int32_value = this.charm_total;
            m_field_list[18].int32_value = this.flag;
            m_field_list[19].int32_value = this.server_reward_flag;
            m_field_list[20].int32_value = this.grid_amount;
            m_field_list[21].object_value = this.settlement_time;
            m_field_list[22].int32_value = this.settlement_flag;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // reset runs first, so every list is empty and both nested objects are freshly reset
            // before the stream fills the slots.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            // One _list variable is reused for all five list slots. It is reassigned from its slot
            // each time, so nothing carries over from one slot to the next.
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    // Elements are moved from the read list into man_rankers in their read order.
                    // Non-matching types become null entries.
                    this.man_rankers.Add(_list[_idx] as ProtoActCharmKinger);
                }
                _list.Clear();
            }
            _field = this.m_field_list[1];
            // The current act_info, which reset has just cleared, is disposed before the reference
            // is replaced, so its Dispose runs before this message lets go of it.
            if (this.act_info != null) {
                this.act_info.Dispose();
            }
            // If slot 1 holds no ProtoBaseAct, act_info becomes null here. The next reset then
            // creates a new one from the factory.
            this.act_info = _field.object_value as ProtoBaseAct;
            // Nulling the slot stops the field from referring to the object now held in act_info.
            // The next reset binds the slot again.
            _field.object_value = null;
            _field = this.m_field_list[2];
            this.aggregate_value = _field.int32_value;
            _field = this.m_field_list[3];
            this.role_id = _field.int64_value;
            _field = this.m_field_list[4];
            // Slot 4 feeds woman_rankers, using the same take, null, copy and clear steps as slot
            // 0.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    this.woman_rankers.Add(_list[_idx] as ProtoActCharmKinger);
                }
                _list.Clear();
            }
            _field = this.m_field_list[5];
            // Slots 5 to 7 feed the three reward lists in index order. Each slot is nulled before
            // its elements are copied.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    this.man_rank_reward.Add(_list[_idx] as ProtoActReward);
                }
                _list.Clear();
            }
            _field = this.m_field_list[6];
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    this.woman_rank_reward.Add(_list[_idx] as ProtoActReward);
                }
                _list.Clear();
            }
            _field = this.m_field_list[7];
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    this.aggregate_reward.Add(_list[_idx] as ProtoActReward);
                }
                _list.Clear();
            }
            _field = this.m_field_list[8];
            this.first_type = _field.int32_value;
            _field = this.m_field_list[9];
            this.rank = _field.int32_value;
            _field = this.m_field_list[10];
            // server_flag takes whatever string the slot holds after reading. That is the empty
            // string from reset if reading did not change it.
            this.server_flag = _field.string_value;
            _field = this.m_field_list[11];
            this.sex = _field.int32_value;
            _field = this.m_field_list[12];
            this.career = _field.int32_value;
            _field = this.m_field_list[13];
            this.rank_condition = _field.int32_value;
            _field = this.m_field_list[14];
            this.today_value = _field.int32_value;
            _field = this.m_field_list[15];
            this.discount_item_id = _field.int32_value;
            _field = this.m_field_list[16];
            // discount comes back from the double slot, slot 16.
            this.discount = _field.double_value;
            _field = this.m_field_list[17];
            this.charm_total = _field.int32_value;
            _field = this.m_field_list[18];
            this.flag = _field.int32_value;
            _field = this.m_field_list[19];
            this.server_reward_flag = _field.int32_value;
            _field = this.m_field_list[20];
            this.grid_amount = _field.int32_value;
            _field = this.m_field_list[21];
            // settlement_time is disposed and replaced the same way as act_info. It becomes null
            // if slot 21 did not hold a ProtoPairObj.
            if (this.settlement_time != null) {
                this.settlement_time.Dispose();
            }
            this.settlement_time = _field.object_value as ProtoPairObj;
            _field.object_value = null;
            _field = this.m_field_list[22];
            // The last slot, 22, maps to settlement_flag.
            this.settlement_flag = _field.int32_value;
        }
    }
    /// <summary>
    /// Three slots: a ProtoActReward list at 0, and two int32 values at 1 and 2.
    /// </summary>
    public class Proto50105631: ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoActReward> integral_reward = new List<ProtoActReward>();
        public int first_type;
        public int total_value;
        public Proto50105631() {
            m_field_size = 3L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActReward";
            // Rewards are disposed and then cleared. A null or empty list skips this step.
            if (this.integral_reward != null && this.integral_reward.Count > 0) {
                for (int _idx = 0; _idx<this.integral_reward.Count; ++_idx) {
                    this.integral_reward[_idx].Dispose();
                }
                this.integral_reward.Clear();
            }
            // The slot is bound to integral_reward when null. Otherwise the list it holds is
            // emptied.
            if (_field.object_value == null) {
                _field.object_value = this.integral_reward;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
            _field = this.m_field_list[1];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.first_type = 0;
            _field = this.m_field_list[2];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.total_value = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50105631>("Proto50105631", this);
        }
        /// <summary>
        /// Writes the list reference and then both int32 values, in slot index order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.integral_reward;
            m_field_list[1].int32_value = this.first_type;
            m_field_list[2].int32_value = this.total_value;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // The read list is moved out of slot 0 into integral_reward, and the slot is nulled.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    this.integral_reward.Add(_list[_idx] as ProtoActReward);
                }
                _list.Clear();
            }
            // first_type and total_value come from slots 1 and 2 after reading.
            _field = this.m_field_list[1];
            this.first_type = _field.int32_value;
            _field = this.m_field_list[2];
            this.total_value = _field.int32_value;
        }
    }
    /// <summary>
    /// Five slots, with a nested ProtoBaseAct at index 0 and the ProtoItem list at index 4, so each
    /// method handles the nested object before the list.
    /// </summary>
    public class Proto50105641: ProtoMessage, System.IDisposable, IObjectInPool {
        public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public int first_type;
        public int total_gold;
        public int gold;
        public List<ProtoItem> rewards = new List<ProtoItem>();
        public Proto50105641() {
            m_field_size = 5L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 8L;
            _field.field_type_name = "ProtoBaseAct";
            // activity_info is reset in place, or created from the factory when null, and then
            // bound to slot 0.
            if (this.activity_info != null) {
                this.activity_info.reset();
            }
            else {
                this.activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;;
            }
            _field.object_value = this.activity_info;
            _field = this.m_field_list[1];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.first_type = 0;
            _field = this.m_field_list[2];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.total_gold = 0;
            _field = this.m_field_list[3];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.gold = 0;
            _field = this.m_field_list[4];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoItem";
            // Each ProtoItem in rewards is disposed before the list is cleared and bound to slot
            // 4.
            if (this.rewards != null && this.rewards.Count > 0) {
                for (int _idx = 0; _idx<this.rewards.Count; ++_idx) {
                    this.rewards[_idx].Dispose();
                }
                this.rewards.Clear();
            }
            if (_field.object_value == null) {
                _field.object_value = this.rewards;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50105641>("Proto50105641", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Object and list slots receive the member references. The three int32 slots receive
            // copies of the values.
            m_field_list[0].object_value = this.activity_info;
            m_field_list[1].int32_value = this.first_type;
            m_field_list[2].int32_value = this.total_gold;
            m_field_list[3].int32_value = this.gold;
            m_field_list[4].object_value = this.rewards;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // The instance reset just cleared is disposed before being replaced by the one read
            // from slot 0.
            if (this.activity_info != null) {
                this.activity_info.Dispose();
            }
            // activity_info becomes null if slot 0 did not hold a ProtoBaseAct. The next reset
            // creates one again.
            this.activity_info = _field.object_value as ProtoBaseAct;
            _field.object_value = null;
            _field = this.m_field_list[1];
            this.first_type = _field.int32_value;
            _field = this.m_field_list[2];
            this.total_gold = _field.int32_value;
            _field = this.m_field_list[3];
            this.gold = _field.int32_value;
            _field = this.m_field_list[4];
            // The rewards list is taken from slot 4 and the slot is nulled. A missing list leaves
            // rewards empty.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    this.rewards.Add(_list[_idx] as ProtoItem);
                }
                _list.Clear();
            }
        }
    }
    /// <summary>
    /// Single int32 message: slot 0 mirrors first_type.
    /// </summary>
    public class Proto50105642: ProtoMessage, System.IDisposable, IObjectInPool {
        public int first_type;
        public Proto50105642() {
            m_field_size = 1L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.first_type = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50105642>("Proto50105642", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.first_type;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = this.m_field_list[0];
            // first_type is the slot value after reading, or 0 from reset.
            this.first_type = _field.int32_value;
        }
    }
    /// <summary>
    /// One list of ProtoPairObj in slot 0. The same class appears above as a single nested object,
    /// but here it is the element type of a list.
    /// </summary>
    public class Proto80100511: ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoPairObj> market_count = new List<ProtoPairObj>();
        public Proto80100511() {
            m_field_size = 1L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoPairObj";
            // Each ProtoPairObj element is disposed before market_count is cleared.
            if (this.market_count != null && this.market_count.Count > 0) {
                for (int _idx = 0; _idx<this.market_count.Count; ++_idx) {
                    this.market_count[_idx].Dispose();
                }
                this.market_count.Clear();
            }
            // The slot is bound to market_count when empty. Otherwise the list it already holds is
            // emptied.
            if (_field.object_value == null) {
                _field.object_value = this.market_count;
            }
            else {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;;
                _list.Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80100511>("Proto80100511", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.market_count;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // The read list comes out of slot 0, and the slot is nulled so the next reset binds it
            // to market_count again.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null) {
                for (int _idx = 0; _idx<_list.Count; ++_idx) {
                    // Elements are cast to ProtoPairObj one by one. For example, four read pairs
                    // give market_count.Count 4.
                    this.market_count.Add(_list[_idx] as ProtoPairObj);
                }
                _list.Clear();
            }
        }
    }
    /// <summary>
    /// Four slots: nested act_info at 0, reward list at 1, boss_detail list at 2 and first_type at
    /// 3.
    /// </summary>
    public class Proto50105651 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct; // 活动基本信息
        public List<ProtoActReward> reward = new List<ProtoActReward>(); // 奖励列表
        public List<ProtoBossDetail> boss_detail = new List<ProtoBossDetail>(); // 怪物列表
        public int first_type; // 活动一级分类

        public Proto50105651()
        {
            m_field_size = 4L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 8L;
            _field.field_type_name = "ProtoBaseAct";
            // The existing act_info is reset in place. It is created from the factory only when
            // Deserialize left it null.
            if (this.act_info != null)
            {
                this.act_info.reset();
            }
            else
            {
                this.act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            _field.object_value = this.act_info;
            _field = this.m_field_list[1];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActReward";

            // Reward elements are disposed before the list is cleared, and then the list is bound
            // to slot 1.
            if (this.reward != null && this.reward.Count > 0)
            {
                for (int _idx = 0; _idx < this.reward.Count; ++_idx)
                {
                    this.reward[_idx].Dispose();
                }
                this.reward.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = this.reward;
            }
            else
            {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;
                _list.Clear();
            }
            _field = this.m_field_list[2];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoBossDetail";

            // boss_detail follows the same dispose, clear and bind steps, in slot 2.
            if (this.boss_detail != null && this.boss_detail.Count > 0)
            {
                for (int _idx = 0; _idx < this.boss_detail.Count; ++_idx)
                {
                    this.boss_detail[_idx].Dispose();
                }
                this.boss_detail.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = this.boss_detail;
            }
            else
            {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;
                _list.Clear();
            }
            _field = this.m_field_list[3];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.first_type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105651>("Proto50105651", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The member references are copied into slots 0 to 3 in index order before writing.
            m_field_list[0].object_value = this.act_info;
            m_field_list[1].object_value = this.reward;
            m_field_list[2].object_value = this.boss_detail;
            m_field_list[3].int32_value = this.first_type;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // act_info is disposed before being replaced by the object read from slot 0. It
            // becomes null if that slot held no ProtoBaseAct.
            if (this.act_info != null)
            {
                this.act_info.Dispose();
            }
            this.act_info = _field.object_value as ProtoBaseAct;
            _field.object_value = null;
            _field = this.m_field_list[1];
            // Slot 1's list is taken out, the slot is nulled, and the elements are moved into
            // reward.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null)
            {
                for (int _idx = 0; _idx < _list.Count; ++_idx)
                {
                    this.reward.Add(_list[_idx] as ProtoActReward);
                }
                _list.Clear();
            }
            // Slot 2's list feeds boss_detail. Elements that are not ProtoBossDetail become null
            // entries.
            _field = this.m_field_list[2];
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null)
            {
                for (int _idx = 0; _idx < _list.Count; ++_idx)
                {
                    this.boss_detail.Add(_list[_idx] as ProtoBossDetail);
                }
                _list.Clear();
            }
            _field = this.m_field_list[3];
            this.first_type = _field.int32_value;
        }
    }
    /// <summary>
    /// Two int32 slots, act_left_time then packet_left_time, with no lists or nested objects.
    /// </summary>
    public class Proto80402206: ProtoMessage, System.IDisposable, IObjectInPool {
        public int act_left_time;
        public int packet_left_time;
        public Proto80402206() {
            m_field_size = 2L;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 1L;
            _field.int32_value = 0;
            // The member and slot 0 are both zeroed. packet_left_time below is handled the same
            // way in slot 1.
            this.act_left_time = 0;
            _field = this.m_field_list[1];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.packet_left_time = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80402206>("Proto80402206", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Both values are copied into their slots, in index order, before serialize_stream
            // runs.
            m_field_list[0].int32_value = this.act_left_time;
            m_field_list[1].int32_value = this.packet_left_time;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = this.m_field_list[0];
            // Each member takes the int32 value from its slot after reading. A slot left at its
            // reset value gives 0.
            this.act_left_time = _field.int32_value;
            _field = this.m_field_list[1];
            this.packet_left_time = _field.int32_value;
        }
    }
    /// <summary>
    /// Holds the same reward and boss_detail lists as Proto50105651 but no nested act_info, so each
    /// slot index is one lower: reward at 0, boss_detail at 1, first_type at 2.
    /// </summary>
    public class Proto50105653 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<ProtoActReward> reward = new List<ProtoActReward>(); // 奖励列表
        public List<ProtoBossDetail> boss_detail = new List<ProtoBossDetail>(); // 怪物列表
        public int first_type;

        public Proto50105653()
        {
            m_field_size = 3L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField _field = null;
            _field = this.m_field_list[0];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoActReward";

            // Reward elements are disposed and the list cleared before slot 0 is bound or emptied.
            if (this.reward != null && this.reward.Count > 0)
            {
                for (int _idx = 0; _idx < this.reward.Count; ++_idx)
                {
                    this.reward[_idx].Dispose();
                }
                this.reward.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = this.reward;
            }
            else
            {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;
                _list.Clear();
            }
            _field = this.m_field_list[1];
            _field.field_type = 108L;
            _field.field_type_name = "ProtoBossDetail";

            // boss_detail elements are disposed in the same way before slot 1 is bound or emptied.
            if (this.boss_detail != null && this.boss_detail.Count > 0)
            {
                for (int _idx = 0; _idx < this.boss_detail.Count; ++_idx)
                {
                    this.boss_detail[_idx].Dispose();
                }
                this.boss_detail.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = this.boss_detail;
            }
            else
            {
                System.Collections.IList _list = _field.object_value as System.Collections.IList;
                _list.Clear();
            }
            _field = this.m_field_list[2];
            _field.field_type = 1L;
            _field.int32_value = 0;
            this.first_type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105653>("Proto50105653", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 gets reward and slot 1 gets boss_detail. These indices differ from
            // Proto50105651's for the same member names.
            m_field_list[0].object_value = this.reward;
            m_field_list[1].object_value = this.boss_detail;
            m_field_list[2].int32_value = this.first_type;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _list = null;
            _field = this.m_field_list[0];
            // The reward list is taken from slot 0 and the slot is nulled. Its elements are then
            // moved into reward.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null)
            {
                for (int _idx = 0; _idx < _list.Count; ++_idx)
                {
                    this.reward.Add(_list[_idx] as ProtoActReward);
                }
                _list.Clear();
            }
            _field = this.m_field_list[1];
            // The boss_detail list is taken from slot 1 the same way. A missing list leaves
            // boss_detail empty.
            _list = _field.object_value as System.Collections.IList;
            _field.object_value = null;
            if (_list != null)
            {
                for (int _idx = 0; _idx < _list.Count; ++_idx)
                {
                    this.boss_detail.Add(_list[_idx] as ProtoBossDetail);
                }
                _list.Clear();
            }
            _field = this.m_field_list[2];
            // first_type is read from slot 2, the last slot of this message.
            this.first_type = _field.int32_value;
        }
    }
}
