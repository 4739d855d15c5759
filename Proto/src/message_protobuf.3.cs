/*
 * Message classes that hold game data and map each public member onto a numbered ProtoField slot
 * in the inherited m_field_list, which serialize_stream and unserialize_stream read and write.
 * Each constructor sets the slot count, calls init_fields, then reset, which gives every slot its
 * type code and a zero, empty or list value. Serialize copies members into slots before writing,
 * and Deserialize resets, reads the stream into the slots, then copies slot values back into
 * members. Nested messages and message lists come from ProtoFactory's pool, and each class's
 * Dispose hands the instance back to that pool under its own class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {

/// <summary>
/// Nineteen slots; slot order does not follow member declaration order (role_id is slot 0,
/// role_name slot 1), so reset, Serialize and Deserialize must all use the same index for a member.
/// </summary>
public class ProtoTrvlHeaven : ProtoMessage, IDisposable, IObjectInPool {
    /// <summary>
    /// Strings start as "" so members are never null before the first reset or Deserialize.
    /// </summary>
    public string role_name = "";
    public long role_id;
    public string server_name = "";
    public int career;
    public int sex;
    public int level;
    public int total_fight_times;
    public int win_rate;
    public int win_streak;
    public int score;
    public int grade_id;
    public long fight_force;
    public int left_blood;
    public int total_blood;
    public int left_magic;
    public int total_magic;
    public int profession;
    public string cur_server_flag = "";
    public string role_head_name = "";

    public ProtoTrvlHeaven() {
      // reset reads slots 0 through 18, so m_field_list must hold at least 19 entries once
      // init_fields returns; the count is set first, then init_fields, then reset.
      m_field_size = 19;
      init_fields();
      reset();
    }

    /// <summary>
    /// Sets each slot's type code and zero value and also zeroes the matching member, so the slot
    /// view and the member view agree. In this class code 1 goes with int32_value, 2 with
    /// int64_value and 7 with string_value.
    /// </summary>
    public void reset() {
        ProtoField field = null;
      // Slot 0 carries role_id as a 64-bit value even though role_name is declared first.
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      role_id = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      role_name = "";
      field = m_field_list[2];
      field.field_type = 7;
      field.string_value = "";
      server_name = "";
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      career = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      sex = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      level = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      total_fight_times = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      win_rate = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      win_streak = 0;
      field = m_field_list[9];
      field.field_type = 1;
      field.int32_value = 0;
      score = 0;
      field = m_field_list[10];
      field.field_type = 1;
      field.int32_value = 0;
      grade_id = 0;
      // fight_force is 64-bit here (slot 11, code 2), unlike the 32-bit fight_force in
      // ProtoTrvlHeavenRank.
      field = m_field_list[11];
      field.field_type = 2;
      field.int64_value = 0;
      fight_force = 0;
      field = m_field_list[12];
      field.field_type = 1;
      field.int32_value = 0;
      left_blood = 0;
      field = m_field_list[13];
      field.field_type = 1;
      field.int32_value = 0;
      total_blood = 0;
      field = m_field_list[14];
      field.field_type = 1;
      field.int32_value = 0;
      left_magic = 0;
      field = m_field_list[15];
      field.field_type = 1;
      field.int32_value = 0;
      total_magic = 0;
      field = m_field_list[16];
      field.field_type = 1;
      field.int32_value = 0;
      profession = 0;
      field = m_field_list[17];
      field.field_type = 7;
      field.string_value = "";
      cur_server_flag = "";
      field = m_field_list[18];
      field.field_type = 7;
      field.string_value = "";
      role_head_name = "";
    }
    
    /// <summary>
    /// Passes this instance to ProtoFactory's recycle_instance under the literal key
    /// "ProtoTrvlHeaven"; no member or slot is cleared here, since reset runs in the constructor
    /// and at the start of Deserialize.
    /// </summary>
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoTrvlHeaven", this);
    }

    /// <summary>
    /// Slots are written from members only here, so a member changed after this call is not in the
    /// slots until Serialize runs again; serialize_stream then writes from the slots, whose type
    /// codes reset has already set.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int64_value = role_id;
      m_field_list[1].string_value = role_name;
      m_field_list[2].string_value = server_name;
      m_field_list[3].int32_value = career;
      m_field_list[4].int32_value = sex;
      m_field_list[5].int32_value = level;
      m_field_list[6].int32_value = total_fight_times;
      m_field_list[7].int32_value = win_rate;
      m_field_list[8].int32_value = win_streak;
      m_field_list[9].int32_value = score;
      m_field_list[10].int32_value = grade_id;
      m_field_list[11].int64_value = fight_force;
      m_field_list[12].int32_value = left_blood;
      m_field_list[13].int32_value = total_blood;
      m_field_list[14].int32_value = left_magic;
      m_field_list[15].int32_value = total_magic;
      m_field_list[16].int32_value = profession;
      m_field_list[17].string_value = cur_server_flag;
      m_field_list[18].string_value = role_head_name;
      serialize_stream(stream);
    }

    /// <summary>
    /// reset runs first, so any slot that unserialize_stream leaves untouched keeps its zero or ""
    /// value. Example: a stream carrying only role_id 42 leaves role_id at 42 and every other
    /// member at 0 or "".
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
      // Copying out uses the same slot indices as Serialize, for example slot 0 to role_id and
      // slot 1 to role_name.
      field = m_field_list[0];
      role_id = field.int64_value;
      field = m_field_list[1];
      role_name = field.string_value;
      field = m_field_list[2];
      server_name = field.string_value;
      field = m_field_list[3];
      career = field.int32_value;
      field = m_field_list[4];
      sex = field.int32_value;
      field = m_field_list[5];
      level = field.int32_value;
      field = m_field_list[6];
      total_fight_times = field.int32_value;
      field = m_field_list[7];
      win_rate = field.int32_value;
      field = m_field_list[8];
      win_streak = field.int32_value;
      field = m_field_list[9];
      score = field.int32_value;
      field = m_field_list[10];
      grade_id = field.int32_value;
      field = m_field_list[11];
      fight_force = field.int64_value;
      field = m_field_list[12];
      left_blood = field.int32_value;
      field = m_field_list[13];
      total_blood = field.int32_value;
      field = m_field_list[14];
      left_magic = field.int32_value;
      field = m_field_list[15];
      total_magic = field.int32_value;
      field = m_field_list[16];
      profession = field.int32_value;
      field = m_field_list[17];
      cur_server_flag = field.string_value;
      field = m_field_list[18];
      role_head_name = field.string_value;
    }
  }


/// <summary>
/// Eight slots in the same order as the members are declared; all are 32-bit except role_id (slot
/// 1, code 2) and the two strings (slots 2 and 3, code 7).
/// </summary>
public class ProtoTrvlHeavenRank : ProtoMessage, IDisposable, IObjectInPool {
    public int rank;
    public long role_id;
    public string role_name = "";
    public string server_name = "";
    /// <summary>
    /// Declared as int and stored in an int32 slot, unlike ProtoTrvlHeaven.fight_force.
    /// </summary>
    public int fight_force;
    public int score;
    public int grade_id;
    public int total_fight;

    public ProtoTrvlHeavenRank() {
      m_field_size = 8;
      init_fields();
      reset();
    }

    /// <summary>
    /// Zeroes both every slot and every member; Deserialize depends on this so that absent values
    /// read back as 0 or "".
    /// </summary>
    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      rank = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      role_id = 0;
      field = m_field_list[2];
      field.field_type = 7;
      field.string_value = "";
      role_name = "";
      field = m_field_list[3];
      field.field_type = 7;
      field.string_value = "";
      server_name = "";
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      fight_force = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      score = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      grade_id = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      total_fight = 0;
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoTrvlHeavenRank", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = rank;
      m_field_list[1].int64_value = role_id;
      m_field_list[2].string_value = role_name;
      m_field_list[3].string_value = server_name;
      m_field_list[4].int32_value = fight_force;
      m_field_list[5].int32_value = score;
      m_field_list[6].int32_value = grade_id;
      m_field_list[7].int32_value = total_fight;
      serialize_stream(stream);
    }

    /// <summary>
    /// Reset, decode into slots, then copy each slot into its member by index.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
      field = m_field_list[0];
      rank = field.int32_value;
      field = m_field_list[1];
      role_id = field.int64_value;
      field = m_field_list[2];
      role_name = field.string_value;
      field = m_field_list[3];
      server_name = field.string_value;
      field = m_field_list[4];
      fight_force = field.int32_value;
      field = m_field_list[5];
      score = field.int32_value;
      field = m_field_list[6];
      grade_id = field.int32_value;
      field = m_field_list[7];
      total_fight = field.int32_value;
    }
  }


/// <summary>
/// Five 32-bit slots plus slot 5, a list of pooled ProtoServantSkill messages that this object owns
/// and disposes on reset.
/// </summary>
public class ProtoGodBeastInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int index;
    public int id;
    public int evolution_lvl;
    public int activation_status;
    public int force;
    public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();

    public ProtoGodBeastInfo() {
      m_field_size = 6;
      init_fields();
      reset();
    }

    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      index = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      id = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      evolution_lvl = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      activation_status = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      force = 0;
      field = m_field_list[5];
      // Code 108 together with field_type_name marks slot 5 as a list whose elements are the named
      // message type.
      field.field_type = 108;
      field.field_type_name = "ProtoServantSkill";
        // Each skill is disposed back to the pool before the list is cleared, so a reference to an
        // element kept from before reset now points at a recycled instance.
        if (skill_list != null && skill_list.Count > 0) {
            for (int i = 0; i < skill_list.Count; i++) {
                skill_list[i].Dispose();
            }
            skill_list.Clear();
        }
        // When the slot is empty the member list is attached to it, so slot and member share one
        // List; otherwise the list the slot already holds is cleared, whether that is skill_list
        // itself or another list.
        if (field.object_value == null) {
            field.object_value = skill_list;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoGodBeastInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = index;
      m_field_list[1].int32_value = id;
      m_field_list[2].int32_value = evolution_lvl;
      m_field_list[3].int32_value = activation_status;
      m_field_list[4].int32_value = force;
      // The slot gets a reference to the live skill_list, not a copy, so serialize_stream sees
      // whatever is in the list at this moment.
      m_field_list[5].object_value = skill_list;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
        IList list = null;
      field = m_field_list[0];
      index = field.int32_value;
      field = m_field_list[1];
      id = field.int32_value;
      field = m_field_list[2];
      evolution_lvl = field.int32_value;
      field = m_field_list[3];
      activation_status = field.int32_value;
      field = m_field_list[4];
      force = field.int32_value;
      field = m_field_list[5];
      // The decoded list is taken out of the slot and the slot set to null, so the next reset
      // attaches skill_list to it again.
      list = field.object_value as IList;
      field.object_value = null;
        // Elements are appended to skill_list, which reset has emptied. Example: a decoded list of
        // two skills leaves skill_list with those two and the decoded list empty.
        if (list != null) {
            for (int i = 0; i < list.Count; i++) {
                skill_list.Add(list[i] as ProtoServantSkill);
            }
            // After clearing, the decoded elements are referenced only from skill_list and are
            // disposed by its next reset.
            list.Clear();
        }
    }
  }


/// <summary>
/// Seven 32-bit slots in declaration order; this type is the element type of
/// ProtoCloudPurchase.normal_reward_list.
/// </summary>
public class ProtoNormalRewardItem : ProtoMessage, IDisposable, IObjectInPool {
    public int item_id;
    public int item_amount;
    public int item_bind;
    public int rate;
    public int protect_amount;
    public int wolrd_level_flow;
    public int wolrd_level_upper;

    public ProtoNormalRewardItem() {
      m_field_size = 7;
      init_fields();
      reset();
    }

    /// <summary>
    /// Every slot is code 1 with int32_value 0, and each member is zeroed to match.
    /// </summary>
    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      item_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      item_amount = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      item_bind = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      rate = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      protect_amount = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      wolrd_level_flow = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      wolrd_level_upper = 0;
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoNormalRewardItem", this);
    }

    /// <summary>
    /// Slot i takes the i-th declared member, from item_id in slot 0 to wolrd_level_upper in slot
    /// 6.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = item_id;
      m_field_list[1].int32_value = item_amount;
      m_field_list[2].int32_value = item_bind;
      m_field_list[3].int32_value = rate;
      m_field_list[4].int32_value = protect_amount;
      m_field_list[5].int32_value = wolrd_level_flow;
      m_field_list[6].int32_value = wolrd_level_upper;
      serialize_stream(stream);
    }

    /// <summary>
    /// Same reset, decode, copy-out order as the other classes, so missing values come back as 0.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
      field = m_field_list[0];
      item_id = field.int32_value;
      field = m_field_list[1];
      item_amount = field.int32_value;
      field = m_field_list[2];
      item_bind = field.int32_value;
      field = m_field_list[3];
      rate = field.int32_value;
      field = m_field_list[4];
      protect_amount = field.int32_value;
      field = m_field_list[5];
      wolrd_level_flow = field.int32_value;
      field = m_field_list[6];
      wolrd_level_upper = field.int32_value;
    }
  }


/// <summary>
/// Seventeen slots: 32-bit and 64-bit numbers, five List&lt;int&gt; slots (5, 9, 10, 12, 13) and
/// two message-list slots (11 of ProtoItem, 15 of ProtoNormalRewardItem).
/// </summary>
public class ProtoCloudPurchase : ProtoMessage, IDisposable, IObjectInPool {
    public int open_inter_type;
    public int open_interval;
    public long open_tick;
    public long end_tick;
    public long nolimit_buy_tick;
    public List<int> role_max_buy_times = new List<int>();
    public int max_stock_amount;
    public int min_big_reward_protect;
    public int max_big_reward_protect;
    public List<int> big_reward_amount = new List<int>();
    public List<int> big_reward_price = new List<int>();
    public List<ProtoItem> big_reward = new List<ProtoItem>();
    public List<int> big_reward_wolrd_flow = new List<int>();
    public List<int> big_reward_wolrd_upper = new List<int>();
    public int purchase_price;
    public List<ProtoNormalRewardItem> normal_reward_list = new List<ProtoNormalRewardItem>();
    public int ten_purchase_price;

    public ProtoCloudPurchase() {
      m_field_size = 17;
      init_fields();
      reset();
    }

    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      open_inter_type = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      open_interval = 0;
      field = m_field_list[2];
      field.field_type = 2;
      field.int64_value = 0;
      open_tick = 0;
      field = m_field_list[3];
      field.field_type = 2;
      field.int64_value = 0;
      end_tick = 0;
      field = m_field_list[4];
      field.field_type = 2;
      field.int64_value = 0;
      nolimit_buy_tick = 0;
      field = m_field_list[5];
      // Code 101 marks an integer list; the ints need no disposing, so the member list is only
      // cleared.
      field.field_type = 101;
      role_max_buy_times.Clear();
        // Same attach-or-clear step as the message lists: an empty slot gets the member list,
        // otherwise the slot's current list is emptied.
        if (field.object_value == null) {
            field.object_value = role_max_buy_times;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      max_stock_amount = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      min_big_reward_protect = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      max_big_reward_protect = 0;
      field = m_field_list[9];
      field.field_type = 101;
      big_reward_amount.Clear();
        if (field.object_value == null) {
            field.object_value = big_reward_amount;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[10];
      field.field_type = 101;
      big_reward_price.Clear();
        if (field.object_value == null) {
            field.object_value = big_reward_price;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[11];
      // big_reward holds pooled ProtoItem messages, so each is disposed before the list is
      // cleared.
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
        if (big_reward != null && big_reward.Count > 0) {
            for (int index = 0; index < big_reward.Count; index++) {
                big_reward[index].Dispose();
            }
            big_reward.Clear();
        }
        if (field.object_value == null) {
            field.object_value = big_reward;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[12];
      field.field_type = 101;
      big_reward_wolrd_flow.Clear();
        if (field.object_value == null) {
            field.object_value = big_reward_wolrd_flow;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[13];
      field.field_type = 101;
      big_reward_wolrd_upper.Clear();
        if (field.object_value == null) {
            field.object_value = big_reward_wolrd_upper;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[14];
      field.field_type = 1;
      field.int32_value = 0;
      purchase_price = 0;
      field = m_field_list[15];
      field.field_type = 108;
      field.field_type_name = "ProtoNormalRewardItem";
        // normal_reward_list elements go back to the pool one by one before the list is emptied
        // and attached to slot 15.
        if (normal_reward_list != null && normal_reward_list.Count > 0) {
            for (int index = 0; index < normal_reward_list.Count; index++) {
                normal_reward_list[index].Dispose();
            }
            normal_reward_list.Clear();
        }
        if (field.object_value == null) {
            field.object_value = normal_reward_list;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[16];
      field.field_type = 1;
      field.int32_value = 0;
      ten_purchase_price = 0;
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoCloudPurchase", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = open_inter_type;
      m_field_list[1].int32_value = open_interval;
      m_field_list[2].int64_value = open_tick;
      m_field_list[3].int64_value = end_tick;
      m_field_list[4].int64_value = nolimit_buy_tick;
      // Serialize hands each list to its slot by reference, so the five int lists and two message
      // lists are written as they stand at this call.
      m_field_list[5].object_value = role_max_buy_times;
      m_field_list[6].int32_value = max_stock_amount;
      m_field_list[7].int32_value = min_big_reward_protect;
      m_field_list[8].int32_value = max_big_reward_protect;
      m_field_list[9].object_value = big_reward_amount;
      m_field_list[10].object_value = big_reward_price;
      m_field_list[11].object_value = big_reward;
      m_field_list[12].object_value = big_reward_wolrd_flow;
      m_field_list[13].object_value = big_reward_wolrd_upper;
      m_field_list[14].int32_value = purchase_price;
      m_field_list[15].object_value = normal_reward_list;
      m_field_list[16].int32_value = ten_purchase_price;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
        IList list = null;
      field = m_field_list[0];
      open_inter_type = field.int32_value;
      field = m_field_list[1];
      open_interval = field.int32_value;
      field = m_field_list[2];
      open_tick = field.int64_value;
      field = m_field_list[3];
      end_tick = field.int64_value;
      field = m_field_list[4];
      nolimit_buy_tick = field.int64_value;
      field = m_field_list[5];
      // Integer lists are not copied: the member is replaced by the very List<int> object the slot
      // held, and the slot is nulled so the next reset attaches this list again.
      role_max_buy_times = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[6];
      max_stock_amount = field.int32_value;
      field = m_field_list[7];
      min_big_reward_protect = field.int32_value;
      field = m_field_list[8];
      max_big_reward_protect = field.int32_value;
      field = m_field_list[9];
      // Same replace-by-reference step as role_max_buy_times, for slot 9.
      big_reward_amount = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[10];
      big_reward_price = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[11];
      // Message lists differ from int lists: their elements are appended into the existing
      // big_reward member rather than the member being replaced.
      list = field.object_value as IList;
      field.object_value = null;
        if (list != null) {
            for (int index = 0; index < list.Count; index++) {
                big_reward.Add(list[index] as ProtoItem);
            }
            list.Clear();
        }
      field = m_field_list[12];
      big_reward_wolrd_flow = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[13];
      big_reward_wolrd_upper = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[14];
      purchase_price = field.int32_value;
      field = m_field_list[15];
      // Slot 15 elements are appended to normal_reward_list, then the decoded list is emptied so
      // the elements are owned only by the member.
      list = field.object_value as IList;
      field.object_value = null;
        if (list != null) {
            for (int index = 0; index < list.Count; index++) {
                normal_reward_list.Add(list[index] as ProtoNormalRewardItem);
            }
            list.Clear();
        }
      field = m_field_list[16];
      ten_purchase_price = field.int32_value;
    }
  }


/// <summary>
/// Three slots: exploit in slot 0, the pooled ProtoItem list item_list in slot 1, and reward_flag
/// in slot 2.
/// </summary>
public class ProtoTheavenExploitReward : ProtoMessage, IDisposable, IObjectInPool {
    public int exploit;
    public List<ProtoItem> item_list = new List<ProtoItem>();
    public int reward_flag;

    public ProtoTheavenExploitReward() {
      m_field_size = 3;
      init_fields();
      reset();
    }

    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      exploit = 0;
      field = m_field_list[1];
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
        // Each ProtoItem is returned to the pool before item_list is cleared, so reset also
        // releases every nested item.
        if (item_list != null && item_list.Count > 0) {
            for (int index = 0; index < item_list.Count; index++) {
                item_list[index].Dispose();
            }
            item_list.Clear();
        }
        if (field.object_value == null) {
            field.object_value = item_list;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      reward_flag = 0;
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoTheavenExploitReward", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = exploit;
      // The slot points at item_list itself; serialize_stream reads its elements directly.
      m_field_list[1].object_value = item_list;
      m_field_list[2].int32_value = reward_flag;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
        IList list = null;
      field = m_field_list[0];
      exploit = field.int32_value;
      field = m_field_list[1];
      // Elements move from the decoded list into item_list and the slot is left null until the
      // next reset.
      list = field.object_value as IList;
      field.object_value = null;
        if (list != null) {
            for (int index = 0; index < list.Count; index++) {
                item_list.Add(list[index] as ProtoItem);
            }
            list.Clear();
        }
      field = m_field_list[2];
      reward_flag = field.int32_value;
    }
  }


/// <summary>
/// Slot 0 is a list of pooled ProtoStageSubInfo messages; slot 1 is role_id as a 64-bit value and
/// slot 2 is carrer as a 32-bit value.
/// </summary>
public class ProtoStageActReward : ProtoMessage, IDisposable, IObjectInPool {
    public List<ProtoStageSubInfo> act_reward = new List<ProtoStageSubInfo>();
    public long role_id;
    public int carrer;

    public ProtoStageActReward() {
      m_field_size = 3;
      init_fields();
      reset();
    }

    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "ProtoStageSubInfo";
        // Disposing each ProtoStageSubInfo returns it to the pool; its own reward_index list is
        // dealt with by that class's reset.
        if (act_reward != null && act_reward.Count > 0) {
            for (int index = 0; index < act_reward.Count; index++) {
                act_reward[index].Dispose();
            }
            act_reward.Clear();
        }
        if (field.object_value == null) {
            field.object_value = act_reward;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      role_id = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      carrer = 0;
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoStageActReward", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = act_reward;
      m_field_list[1].int64_value = role_id;
      m_field_list[2].int32_value = carrer;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
        IList list = null;
      field = m_field_list[0];
      // Decoded ProtoStageSubInfo objects are appended to act_reward in the order the decoded list
      // holds them, then that list is cleared.
      list = field.object_value as IList;
      field.object_value = null;
        if (list != null) {
            for (int index = 0; index < list.Count; index++) {
                act_reward.Add(list[index] as ProtoStageSubInfo);
            }
            list.Clear();
        }
      field = m_field_list[1];
      role_id = field.int64_value;
      field = m_field_list[2];
      carrer = field.int32_value;
    }
  }


/// <summary>
/// Two slots: stage_index as a 32-bit value and reward_index as an integer list; this type is the
/// element type of ProtoStageActReward.act_reward.
/// </summary>
public class ProtoStageSubInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int stage_index;
    public List<int> reward_index = new List<int>();

    public ProtoStageSubInfo() {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      stage_index = 0;
      field = m_field_list[1];
      field.field_type = 101;
      // The member list is cleared before the attach-or-clear step, so after reset slot 1 and
      // reward_index are both empty.
      reward_index.Clear();
        if (field.object_value == null) {
            field.object_value = reward_index;
        } else {
            var list = field.object_value as IList;
            list.Clear();
        }
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoStageSubInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = stage_index;
      m_field_list[1].object_value = reward_index;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
      field = m_field_list[0];
      stage_index = field.int32_value;
      field = m_field_list[1];
      // reward_index becomes the slot's list object itself and the slot is nulled, so a later
      // reset attaches that same object.
      reward_index = field.object_value as List<int>;
      field.object_value = null;
    }
  }


/// <summary>
/// Three 32-bit slots plus slot 3, a single nested ProtoItem (code 8) that this object owns and
/// recycles.
/// </summary>
public class ProtoArmoryPosInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int index;
    public int open_status;
    public int armory_type;
    /// <summary>
    /// The field initializer runs before the constructor body, so crad already holds a pooled
    /// ProtoItem when the constructor's reset runs.
    /// </summary>
    public ProtoItem crad = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;

    public ProtoArmoryPosInfo() {
      m_field_size = 4;
      init_fields();
      reset();
    }

    public void reset() {
        ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      index = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      open_status = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      armory_type = 0;
      field = m_field_list[3];
      field.field_type = 8;
      field.field_type_name = "ProtoItem";
        // An existing crad is reused by resetting it in place; a new one comes from the pool only
        // when crad is null, and either way slot 3 ends up pointing at it.
        if (crad != null) {
            crad.reset();
        } else {
            crad = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        }
      field.object_value = crad;
    }
    
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance("ProtoArmoryPosInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = index;
      m_field_list[1].int32_value = open_status;
      m_field_list[2].int32_value = armory_type;
      // Slot 3 gets the current crad by reference for serialize_stream to write as a nested
      // message.
      m_field_list[3].object_value = crad;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
        ProtoField field = null;
      field = m_field_list[0];
      index = field.int32_value;
      field = m_field_list[1];
      open_status = field.int32_value;
      field = m_field_list[2];
      armory_type = field.int32_value;
      field = m_field_list[3];
      // The old crad goes back to the pool before the decoded one is adopted, so each decode does
      // not leave behind a second ProtoItem instance held by this object.
      if (crad != null) {
          crad.Dispose();
      }
      // crad now refers to the ProtoItem found in slot 3; the slot is nulled, and the next reset
      // resets that crad and attaches it to slot 3 again.
      crad = field.object_value as ProtoItem;
      field.object_value = null;
    }
  }


}
