/*
 * Message classes that mirror their public members into a fixed array of ProtoField slots
 * inherited from ProtoMessage, so the generic serialize_stream and unserialize_stream calls can
 * work on them. Each constructor sets the slot count, calls init_fields, then reset, which stamps
 * every slot with its type code and zeroes both the slot and its member. Serialize copies members
 * into slots and then calls serialize_stream. Deserialize resets, calls unserialize_stream, and
 * copies slots back into members, taking nested messages and list elements out of their slots and
 * leaving those slots null. Dispose hands the instance to ProtoFactory.recycle_instance under its
 * class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Three scalar slots. Slot order is role_id, server_flag, first_type, which differs from the
    /// declaration order. The index into m_field_list, not the order of the member declarations,
    /// decides which slot each member is paired with.
    /// </summary>
    public class Proto10105603 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public int first_type;
        public string server_flag = "";

        /// <summary>
        /// m_field_size is assigned before init_fields runs, and reset then indexes slots 0 to 2,
        /// so the count must cover the highest index used. Adding a member means raising this count
        /// and adding matching lines in reset, Serialize and Deserialize at the same index.
        /// </summary>
        public Proto10105603() { m_field_size = 3; init_fields(); reset(); }

        /// <summary>
        /// Each slot gets its type code and a zero value, and the paired member is zeroed too.
        /// Strings reset to "" rather than null, so readers of server_flag never see null after a
        /// reset.
        /// </summary>
        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 2/*Int64*/;
            f.int64_value = 0;
            role_id = 0;
            f = m_field_list[1];
            f.field_type = 7/*String*/;
            f.string_value = "";
            server_flag = "";
            f = m_field_list[2];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            first_type = 0;
        }
        /// <summary>
        /// Dispose does not call reset. It only passes this instance to recycle_instance, keyed by
        /// a string equal to the class name, and clearing state is left to reset.
        /// </summary>
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto10105603>("Proto10105603", this); }
        /// <summary>
        /// Members are copied into their slots before serialize_stream runs, so values set on the
        /// public members reach the slots. A member missing from this copy would leave its slot
        /// holding whatever reset or an earlier call put there.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].int64_value = role_id; m_field_list[1].string_value = server_flag; m_field_list[2].int32_value = first_type; 
            serialize_stream(stream);
        }
        /// <summary>
        /// reset runs first so values from an earlier use of a recycled instance are cleared before
        /// decoding. Members are read back only after unserialize_stream; reading them earlier
        /// would give the reset zeros.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            role_id = f.int64_value;
            f = m_field_list[1];
            server_flag = f.string_value;
            f = m_field_list[2];
            first_type = f.int32_value;
        }
    }

    /// <summary>
    /// One repeated-message slot. Type code 108 plus field_type_name "ProtoActState" describe the
    /// element type of the list held in object_value.
    /// </summary>
    public class Proto80105601 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoActState> act_states = new List<ProtoActState>();

        /// <summary>
        /// One slot; reset binds it to act_states before any Serialize or Deserialize call.
        /// </summary>
        public Proto80105601() { m_field_size = 1; init_fields(); reset(); }

        /// <summary>
        /// Besides zeroing, reset returns the list's children by calling Dispose on each one, and
        /// makes sure the slot refers to a list.
        /// </summary>
        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoActState";
            // Every element is disposed before Clear, so a reused message hands its children back
            // through their own Dispose instead of just dropping them. For example, three states
            // give three Dispose calls, then Count becomes 0.
            if (act_states != null && act_states.Count > 0){
                for (int i=0; i<act_states.Count; i++){
                    act_states[i].Dispose();
                }
                act_states.Clear();
            }
            // A null slot, as on a new instance or after Deserialize detaches it, is pointed at
            // act_states. Otherwise whatever list the slot already holds is cleared in place
            // rather than replaced.
            if (f.object_value == null) {
                f.object_value = act_states;
            } else {
                (f.object_value as IList).Clear();
            }
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto80105601>("Proto80105601", this); }
        /// <summary>
        /// The slot is rebound to act_states on every call, because Deserialize leaves it null and
        /// a caller may have assigned a new list to act_states.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].object_value = act_states; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Deserialize takes whatever IList the slot holds after decoding and detaches it. It
        /// appends its elements to act_states, then clears that decoded list so act_states is the
        /// only list holding them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            list = f.object_value as IList;
            // The slot is nulled before copying so slot and member do not keep sharing a list. The
            // next reset sees null and binds act_states again.
            f.object_value = null;
            // If decoding left no IList in the slot, nothing is added, and act_states stays empty
            // as reset left it.
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    // The "as" cast turns an element of any other type into a null entry instead
                    // of throwing.
                    act_states.Add(list[i] as ProtoActState);
                }
                list.Clear();
            }
        }
    }

    /// <summary>
    /// Two Int32 slots, first_type at index 0 and page at index 1. This is the plainest form of the
    /// slot pattern.
    /// </summary>
    public class Proto10105604 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int first_type;
        public int page;

        /// <summary>
        /// Slot count 2 matches the two indices used below.
        /// </summary>
        public Proto10105604() { m_field_size = 2; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            first_type = 0;
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            page = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto10105604>("Proto10105604", this); }
        /// <summary>
        /// Both members are copied into their slots before serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].int32_value = first_type; m_field_list[1].int32_value = page; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Decoded values are copied from slots 0 and 1 after unserialize_stream.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            first_type = f.int32_value;
            f = m_field_list[1];
            page = f.int32_value;
        }
    }

    /// <summary>
    /// Five slots mixing types. Index 2 is a ProtoActRanker list between two Int32 slots and the
    /// Int64 and String slots. reset, Serialize and Deserialize must all keep this same index
    /// order.
    /// </summary>
    public class Proto50105604 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int first_type;
        public int page;
        public List<ProtoActRanker> rankers = new List<ProtoActRanker>();
        public long role_id;
        public string server_flag = "";

        /// <summary>
        /// Five slots, indices 0 to 4.
        /// </summary>
        public Proto50105604() { m_field_size = 5; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            first_type = 0;
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            page = 0;
            f = m_field_list[2];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoActRanker";
            // Rankers left from an earlier use are disposed one by one before the list is cleared.
            if (rankers != null && rankers.Count > 0){
                for (int i=0; i<rankers.Count; i++){
                    rankers[i].Dispose();
                }
                rankers.Clear();
            }
            // The list slot is bound to rankers only when empty, as the list pattern requires.
            if (f.object_value == null) {
                f.object_value = rankers;
            } else {
                (f.object_value as IList).Clear();
            }
            // The scalar slots after the list continue at index 3, matching the order Serialize
            // uses.
            f = m_field_list[3];
            f.field_type = 2/*Int64*/;
            f.int64_value = 0;
            role_id = 0;
            f = m_field_list[4];
            f.field_type = 7/*String*/;
            f.string_value = "";
            server_flag = "";
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105604>("Proto50105604", this); }
        /// <summary>
        /// All five members are copied in slot order, with rankers assigned by reference rather
        /// than copied.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].int32_value = first_type; m_field_list[1].int32_value = page; m_field_list[2].object_value = rankers; m_field_list[3].int64_value = role_id; m_field_list[4].string_value = server_flag; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Scalars are read straight from their slots. The list slot goes through the same take,
        /// detach, copy and clear steps as the other list members.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            first_type = f.int32_value;
            f = m_field_list[1];
            page = f.int32_value;
            f = m_field_list[2];
            // The decoded ranker list is taken and its slot nulled before its elements move into
            // rankers.
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    rankers.Add(list[i] as ProtoActRanker);
                }
                list.Clear();
            }
            // Reading resumes with the Int64 and String slots once the list has been moved over.
            f = m_field_list[3];
            role_id = f.int64_value;
            f = m_field_list[4];
            server_flag = f.string_value;
        }
    }

    /// <summary>
    /// A single String slot for name.
    /// </summary>
    public class Proto50105502 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string name = "";

        public Proto50105502() { m_field_size = 1; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 7/*String*/;
            f.string_value = "";
            // name becomes "" rather than null, as with every String slot here.
            name = "";
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105502>("Proto50105502", this); }
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].string_value = name; 
            serialize_stream(stream);
        }
        /// <summary>
        /// name is read only after unserialize_stream has filled slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            name = f.string_value;
        }
    }

    /// <summary>
    /// A single Int32 slot for state.
    /// </summary>
    public class Proto10105504 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int state;

        public Proto10105504() { m_field_size = 1; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            state = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto10105504>("Proto10105504", this); }
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].int32_value = state; 
            serialize_stream(stream);
        }
        /// <summary>
        /// state is read only after unserialize_stream has filled slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            state = f.int32_value;
        }
    }

    /// <summary>
    /// Three slots. The ProtoActReward list sits at index 0 even though acc_reward is declared
    /// last, and total_gold and first_type follow at 1 and 2.
    /// </summary>
    public class Proto50105602 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int total_gold;
        public int first_type;
        public List<ProtoActReward> acc_reward = new List<ProtoActReward>();

        /// <summary>
        /// Slot count 3 covers the list at index 0 and the two Int32 slots.
        /// </summary>
        public Proto50105602() { m_field_size = 3; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoActReward";
            // Reward children from an earlier use are disposed before acc_reward is emptied.
            if (acc_reward != null && acc_reward.Count > 0){
                for (int i=0; i<acc_reward.Count; i++){
                    acc_reward[i].Dispose();
                }
                acc_reward.Clear();
            }
            // The slot is bound to acc_reward only if it is null.
            if (f.object_value == null) {
                f.object_value = acc_reward;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            total_gold = 0;
            f = m_field_list[2];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            first_type = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105602>("Proto50105602", this); }
        /// <summary>
        /// acc_reward goes into slot 0 by reference and the two Int32 members into slots 1 and 2.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].object_value = acc_reward; m_field_list[1].int32_value = total_gold; m_field_list[2].int32_value = first_type; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Deserialize follows the slot order: the list first, then the two Int32 values.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            // The decoded list is moved into acc_reward and its slot is left null.
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    acc_reward.Add(list[i] as ProtoActReward);
                }
                list.Clear();
            }
            // total_gold comes from index 1 and first_type from index 2, matching reset and
            // Serialize.
            f = m_field_list[1];
            total_gold = f.int32_value;
            f = m_field_list[2];
            first_type = f.int32_value;
        }
    }

    /// <summary>
    /// Sixteen slots. Index 0 is a single nested ProtoBaseAct with type code 8, and seven slots are
    /// repeated-message lists of four element types. The remaining slots are Int32.
    /// </summary>
    public class Proto50105610 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The nested message comes from ProtoFactory when the field is initialised, so it already
        /// exists when the constructor's reset reaches slot 0.
        /// </summary>
        public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public List<ProtoActReward> layer_reward = new List<ProtoActReward>();
        public List<ProtoActReward> partake_reward = new List<ProtoActReward>();
        public int money_type;
        public List<ProtoPairObj> draw_type = new List<ProtoPairObj>();
        public int is_free_draw;
        public int free_left_time;
        public int is_show_reward;
        public List<ProtoPairObj> special_effect_id = new List<ProtoPairObj>();
        public int cur_layer;
        public int cur_count;
        public List<ProtoDivineRecord> per_record = new List<ProtoDivineRecord>();
        public List<ProtoDivineRecord> whole_record = new List<ProtoDivineRecord>();
        public List<ProtoPairObj> special_treasure = new List<ProtoPairObj>();
        public List<ProtoThreeValue> model_position = new List<ProtoThreeValue>();
        public int special_force;

        /// <summary>
        /// Slot count 16 must cover indices 0 to 15, which reset, Serialize and Deserialize all
        /// index.
        /// </summary>
        public Proto50105610() { m_field_size = 16; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 8/*MessageV*/;
            f.field_type_name = "ProtoBaseAct";
            // An existing nested message is reset and reused. A new one is requested from the
            // factory only when act_info is null, as after Deserialize met a slot holding no
            // ProtoBaseAct. Either way the slot ends up pointing at the current act_info.
            if (act_info != null){
            act_info.reset();
            } else {
                act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            f.object_value = act_info;
            f = m_field_list[1];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoActReward";
            // The same steps as every list slot: dispose each old element, clear the member list,
            // then bind or clear the slot's list.
            if (layer_reward != null && layer_reward.Count > 0){
                for (int i=0; i<layer_reward.Count; i++){
                    layer_reward[i].Dispose();
                }
                layer_reward.Clear();
            }
            if (f.object_value == null) {
                f.object_value = layer_reward;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[2];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoActReward";
            // partake_reward shares its element type name with layer_reward but has its own slot
            // at index 2.
            if (partake_reward != null && partake_reward.Count > 0){
                for (int i=0; i<partake_reward.Count; i++){
                    partake_reward[i].Dispose();
                }
                partake_reward.Clear();
            }
            if (f.object_value == null) {
                f.object_value = partake_reward;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[3];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            money_type = 0;
            f = m_field_list[4];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoPairObj";
            // draw_type here is a list of ProtoPairObj, while the Int32 draw_type in Proto10105611
            // and Proto50105611 is a different member.
            if (draw_type != null && draw_type.Count > 0){
                for (int i=0; i<draw_type.Count; i++){
                    draw_type[i].Dispose();
                }
                draw_type.Clear();
            }
            if (f.object_value == null) {
                f.object_value = draw_type;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[5];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            is_free_draw = 0;
            f = m_field_list[6];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            free_left_time = 0;
            f = m_field_list[7];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            is_show_reward = 0;
            f = m_field_list[8];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoPairObj";
            if (special_effect_id != null && special_effect_id.Count > 0){
                for (int i=0; i<special_effect_id.Count; i++){
                    special_effect_id[i].Dispose();
                }
                special_effect_id.Clear();
            }
            if (f.object_value == null) {
                f.object_value = special_effect_id;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[9];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            cur_layer = 0;
            f = m_field_list[10];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            cur_count = 0;
            f = m_field_list[11];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoDivineRecord";
            // per_record and whole_record are separate ProtoDivineRecord lists in slots 11 and 12,
            // each disposed and cleared on its own.
            if (per_record != null && per_record.Count > 0){
                for (int i=0; i<per_record.Count; i++){
                    per_record[i].Dispose();
                }
                per_record.Clear();
            }
            if (f.object_value == null) {
                f.object_value = per_record;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[12];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoDivineRecord";
            if (whole_record != null && whole_record.Count > 0){
                for (int i=0; i<whole_record.Count; i++){
                    whole_record[i].Dispose();
                }
                whole_record.Clear();
            }
            if (f.object_value == null) {
                f.object_value = whole_record;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[13];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoPairObj";
            if (special_treasure != null && special_treasure.Count > 0){
                for (int i=0; i<special_treasure.Count; i++){
                    special_treasure[i].Dispose();
                }
                special_treasure.Clear();
            }
            if (f.object_value == null) {
                f.object_value = special_treasure;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[14];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoThreeValue";
            // model_position is the last list, at index 14. Only the Int32 special_force follows
            // it at index 15.
            if (model_position != null && model_position.Count > 0){
                for (int i=0; i<model_position.Count; i++){
                    model_position[i].Dispose();
                }
                model_position.Clear();
            }
            if (f.object_value == null) {
                f.object_value = model_position;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[15];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            special_force = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105610>("Proto50105610", this); }
        /// <summary>
        /// All sixteen members go into their slots. Lists and the nested message are assigned by
        /// reference, so the slots hold the members themselves, not copies.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].object_value = act_info; m_field_list[1].object_value = layer_reward; m_field_list[2].object_value = partake_reward; m_field_list[3].int32_value = money_type; m_field_list[4].object_value = draw_type; m_field_list[5].int32_value = is_free_draw; m_field_list[6].int32_value = free_left_time; m_field_list[7].int32_value = is_show_reward; m_field_list[8].object_value = special_effect_id; m_field_list[9].int32_value = cur_layer; m_field_list[10].int32_value = cur_count; m_field_list[11].object_value = per_record; m_field_list[12].object_value = whole_record; m_field_list[13].object_value = special_treasure; m_field_list[14].object_value = model_position; m_field_list[15].int32_value = special_force; 
            serialize_stream(stream);
        }
        /// <summary>
        /// After decoding, every slot is copied back in index order. Each list and the nested
        /// message is moved out of its slot, which is left null.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            // Dispose is called on the nested message held before decoding. act_info then takes
            // whatever the slot holds, or null if that is not a ProtoBaseAct, and stays null until
            // the next reset creates one.
            if (act_info != null) { act_info.Dispose(); }
            act_info = f.object_value as ProtoBaseAct;
            f.object_value = null;
            f = m_field_list[1];
            // This take, detach, copy and clear sequence repeats for each of the seven list slots,
            // in order, at indexes 1, 2, 4, 8, 11, 12, 13 and 14.
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    layer_reward.Add(list[i] as ProtoActReward);
                }
                list.Clear();
            }
            f = m_field_list[2];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    partake_reward.Add(list[i] as ProtoActReward);
                }
                list.Clear();
            }
            f = m_field_list[3];
            money_type = f.int32_value;
            f = m_field_list[4];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    draw_type.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
            f = m_field_list[5];
            is_free_draw = f.int32_value;
            f = m_field_list[6];
            free_left_time = f.int32_value;
            f = m_field_list[7];
            is_show_reward = f.int32_value;
            f = m_field_list[8];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    special_effect_id.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
            f = m_field_list[9];
            cur_layer = f.int32_value;
            f = m_field_list[10];
            cur_count = f.int32_value;
            f = m_field_list[11];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    per_record.Add(list[i] as ProtoDivineRecord);
                }
                list.Clear();
            }
            f = m_field_list[12];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    whole_record.Add(list[i] as ProtoDivineRecord);
                }
                list.Clear();
            }
            f = m_field_list[13];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    special_treasure.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
            f = m_field_list[14];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    model_position.Add(list[i] as ProtoThreeValue);
                }
                list.Clear();
            }
            // The final Int32 slot is read last, matching its place at index 15.
            f = m_field_list[15];
            special_force = f.int32_value;
        }
    }

    /// <summary>
    /// Two Int32 slots, draw_type at index 0 and is_skip_anima at index 1.
    /// </summary>
    public class Proto10105611 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int draw_type;
        public int is_skip_anima;

        /// <summary>
        /// Slot count 2 matches the indices used in reset and the serializers.
        /// </summary>
        public Proto10105611() { m_field_size = 2; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            draw_type = 0;
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            is_skip_anima = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto10105611>("Proto10105611", this); }
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].int32_value = draw_type; m_field_list[1].int32_value = is_skip_anima; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Decoded values are copied out of slots 0 and 1 after unserialize_stream.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            draw_type = f.int32_value;
            f = m_field_list[1];
            is_skip_anima = f.int32_value;
        }
    }

    /// <summary>
    /// Five slots. A ProtoItem list at index 0 is followed by four Int32 slots: draw_type,
    /// is_skip_anima, index and layer.
    /// </summary>
    public class Proto50105611 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoItem> reward = new List<ProtoItem>();
        public int draw_type;
        public int is_skip_anima;
        public int index;
        public int layer;

        public Proto50105611() { m_field_size = 5; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoItem";
            // Item children from an earlier use are disposed before reward is cleared.
            if (reward != null && reward.Count > 0){
                for (int i=0; i<reward.Count; i++){
                    reward[i].Dispose();
                }
                reward.Clear();
            }
            if (f.object_value == null) {
                f.object_value = reward;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            draw_type = 0;
            f = m_field_list[2];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            is_skip_anima = 0;
            f = m_field_list[3];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            index = 0;
            f = m_field_list[4];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            layer = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105611>("Proto50105611", this); }
        /// <summary>
        /// reward goes into slot 0 by reference, then the four Int32 members in slot order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].object_value = reward; m_field_list[1].int32_value = draw_type; m_field_list[2].int32_value = is_skip_anima; m_field_list[3].int32_value = index; m_field_list[4].int32_value = layer; 
            serialize_stream(stream);
        }
        /// <summary>
        /// The reward list is moved out of slot 0 first, then the four Int32 values are read from
        /// slots 1 to 4.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    reward.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            f = m_field_list[1];
            draw_type = f.int32_value;
            f = m_field_list[2];
            is_skip_anima = f.int32_value;
            f = m_field_list[3];
            index = f.int32_value;
            f = m_field_list[4];
            layer = f.int32_value;
        }
    }

    /// <summary>
    /// Two slots: a ProtoActReward list at index 0 and first_type at index 1.
    /// </summary>
    public class Proto50105612 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoActReward> rewards = new List<ProtoActReward>();
        public int first_type;

        public Proto50105612() { m_field_size = 2; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoActReward";
            // Old reward children are disposed and the list emptied before the slot is rebound or
            // cleared.
            if (rewards != null && rewards.Count > 0){
                for (int i=0; i<rewards.Count; i++){
                    rewards[i].Dispose();
                }
                rewards.Clear();
            }
            if (f.object_value == null) {
                f.object_value = rewards;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            first_type = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105612>("Proto50105612", this); }
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].object_value = rewards; m_field_list[1].int32_value = first_type; 
            serialize_stream(stream);
        }
        /// <summary>
        /// The decoded reward list is moved into rewards and its slot nulled, then first_type is
        /// read from index 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    rewards.Add(list[i] as ProtoActReward);
                }
                list.Clear();
            }
            f = m_field_list[1];
            first_type = f.int32_value;
        }
    }

    /// <summary>
    /// Eight slots. A nested ProtoBaseAct at index 0 uses the same reset-or-create and
    /// dispose-then-replace steps as act_info above. Three message lists follow, then Int32, Int32,
    /// Int64 and Int32 slots.
    /// </summary>
    public class Proto50105621 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created from the factory at field initialisation, so the constructor's reset can reset
        /// it in place.
        /// </summary>
        public ProtoBaseAct acitivty_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
        public List<ProtoCloudRewardInfo> big_reward_list = new List<ProtoCloudRewardInfo>();
        public List<ProtoCloudItem> reward_list = new List<ProtoCloudItem>();
        public List<ProtoCloudRecord> record_list = new List<ProtoCloudRecord>();
        public int gold;
        public int bind_gold;
        public long reward_tick;
        public int free_buy_time;

        /// <summary>
        /// Slot count 8 covers indices 0 to 7.
        /// </summary>
        public Proto50105621() { m_field_size = 8; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 8/*MessageV*/;
            f.field_type_name = "ProtoBaseAct";
            // The nested message is reused through reset, or recreated only if acitivty_info is
            // null. The slot is then pointed at it.
            if (acitivty_info != null){
            acitivty_info.reset();
            } else {
                acitivty_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
            }
            f.object_value = acitivty_info;
            f = m_field_list[1];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoCloudRewardInfo";
            // Each of the three lists is emptied the same way: old elements disposed, member
            // cleared, slot bound or cleared.
            if (big_reward_list != null && big_reward_list.Count > 0){
                for (int i=0; i<big_reward_list.Count; i++){
                    big_reward_list[i].Dispose();
                }
                big_reward_list.Clear();
            }
            if (f.object_value == null) {
                f.object_value = big_reward_list;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[2];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoCloudItem";
            if (reward_list != null && reward_list.Count > 0){
                for (int i=0; i<reward_list.Count; i++){
                    reward_list[i].Dispose();
                }
                reward_list.Clear();
            }
            if (f.object_value == null) {
                f.object_value = reward_list;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[3];
            f.field_type = 108/*Message*/;
            f.field_type_name = "ProtoCloudRecord";
            if (record_list != null && record_list.Count > 0){
                for (int i=0; i<record_list.Count; i++){
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            if (f.object_value == null) {
                f.object_value = record_list;
            } else {
                (f.object_value as IList).Clear();
            }
            f = m_field_list[4];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            gold = 0;
            f = m_field_list[5];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            bind_gold = 0;
            f = m_field_list[6];
            // reward_tick is the only Int64 slot in this class, so it is zeroed through
            // int64_value rather than int32_value.
            f.field_type = 2/*Int64*/;
            f.int64_value = 0;
            reward_tick = 0;
            f = m_field_list[7];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            free_buy_time = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto50105621>("Proto50105621", this); }
        /// <summary>
        /// Members go into their slots in index order, with the nested message and lists assigned
        /// by reference.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].object_value = acitivty_info; m_field_list[1].object_value = big_reward_list; m_field_list[2].object_value = reward_list; m_field_list[3].object_value = record_list; m_field_list[4].int32_value = gold; m_field_list[5].int32_value = bind_gold; m_field_list[6].int64_value = reward_tick; m_field_list[7].int32_value = free_buy_time; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Deserialize follows the same order as reset: nested message, three lists, then the four
        /// scalars.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null; IList list = null;
            f = m_field_list[0];
            // The previous nested message is disposed, and the decoded one becomes acitivty_info,
            // or null if slot 0 does not hold a ProtoBaseAct. The slot is then cleared.
            if (acitivty_info != null) { acitivty_info.Dispose(); }
            acitivty_info = f.object_value as ProtoBaseAct;
            f.object_value = null;
            f = m_field_list[1];
            // The three list slots are each taken, nulled, copied into the member list and
            // cleared, in index order 1 to 3.
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    big_reward_list.Add(list[i] as ProtoCloudRewardInfo);
                }
                list.Clear();
            }
            f = m_field_list[2];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    reward_list.Add(list[i] as ProtoCloudItem);
                }
                list.Clear();
            }
            f = m_field_list[3];
            list = f.object_value as IList;
            f.object_value = null;
            if (list != null) {
                for (int i=0; i<list.Count; i++){
                    record_list.Add(list[i] as ProtoCloudRecord);
                }
                list.Clear();
            }
            f = m_field_list[4];
            gold = f.int32_value;
            f = m_field_list[5];
            bind_gold = f.int32_value;
            // reward_tick comes from int64_value, matching the Int64 type code reset gave slot 6.
            f = m_field_list[6];
            reward_tick = f.int64_value;
            f = m_field_list[7];
            free_buy_time = f.int32_value;
        }
    }

    /// <summary>
    /// Two Int32 slots, type at index 0 and buy_index at index 1.
    /// </summary>
    public class Proto10105622 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int buy_index;

        /// <summary>
        /// Slot count 2 matches the two indices used below.
        /// </summary>
        public Proto10105622() { m_field_size = 2; init_fields(); reset(); }

        public void reset() { ProtoField f; 
            f = m_field_list[0];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            type = 0;
            f = m_field_list[1];
            f.field_type = 1/*Int32*/;
            f.int32_value = 0;
            buy_index = 0;
        }
        public void Dispose() { ProtoFactory.Instance().recycle_instance<Proto10105622>("Proto10105622", this); }
        public override void Serialize(ProtoWriterStream stream) { m_field_list[0].int32_value = type; m_field_list[1].int32_value = buy_index; 
            serialize_stream(stream);
        }
        /// <summary>
        /// Decoded values are read from slots 0 and 1 after unserialize_stream has filled them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            type = f.int32_value;
            f = m_field_list[1];
            buy_index = f.int32_value;
        }
    }
}
