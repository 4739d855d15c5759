/*
 * Defines pooled message types that move their public fields to and from an indexed list of field
 * slots inherited from ProtoMessage, so the shared serialize_stream and unserialize_stream can
 * write and read them. Each constructor sets the slot count, calls init_fields and then reset,
 * which gives every slot a type code and a zero or empty default. Serialize copies the public
 * fields into the slots and then writes them. Deserialize resets, reads the stream, then copies
 * slot values back into the fields. Each message owns its nested messages and message lists: reset
 * and Deserialize dispose the ones being replaced, and Dispose returns the object to
 * ProtoFactory's pool under its type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  /// <summary>
  /// Has five slots: 0 config_index, 1 time_limit_index, 2 time_limit, 3 hour_limit_time and 4 the
  /// nested index_cond. Serialize and Deserialize match each field to its slot by index, so reset,
  /// Serialize and Deserialize must all use the same numbering.
  /// </summary>
  public class ProtoDropTask : ProtoMessage, IDisposable, IObjectInPool
  {
    public int config_index;
    public int time_limit_index;
    public long time_limit;
    public long hour_limit_time;
    /// <summary>
    /// The factory creates this object when the message is built, before the constructor body runs.
    /// The first reset therefore finds it non-null and resets it instead of requesting another.
    /// </summary>
    public ProtoPairMap index_cond = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;

    public ProtoDropTask()
    {
      // The slot count must be set before init_fields, and reset then indexes slots 0 to 4. The
      // three calls have to stay in this order.
      m_field_size = 5;
      init_fields();
      reset();
    }

    public void reset()
    {
      // Each slot gets its type code and a zero value, and the matching public field is zeroed
      // too. Slot and field agree when the call ends.
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      config_index = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      time_limit_index = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      time_limit = 0;
      field_desc = m_field_list[3];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      hour_limit_time = 0;
      field_desc = m_field_list[4];
      field_desc.field_type = 8;
      field_desc.field_type_name = "ProtoPairMap";
      // The else branch runs when Deserialize left index_cond null because the read slot held no
      // ProtoPairMap. A fresh instance then comes from the factory.
      if (null != index_cond) index_cond.reset();
      else index_cond = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
      // Attaches index_cond to slot 4 again, because Deserialize sets that slot to null after
      // taking its object.
      field_desc.object_value = index_cond;
    }

    /// <summary>
    /// Returns only this object to the pool. index_cond is not disposed here and stays attached to
    /// the message.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoDropTask>("ProtoDropTask", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Between calls the public fields hold the current values, so they are copied into the slots
      // just before writing. Changes made to the fields since the last reset are picked up here.
      m_field_list[0].int32_value = config_index;
      m_field_list[1].int32_value = time_limit_index;
      m_field_list[2].int64_value = time_limit;
      m_field_list[3].int64_value = hour_limit_time;
      m_field_list[4].object_value = index_cond;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Resetting first gives every slot its default before the stream is read, so a value from an
      // earlier read cannot carry over into a slot the read leaves alone.
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      config_index = field_desc.int32_value;
      field_desc = m_field_list[1];
      time_limit_index = field_desc.int32_value;
      field_desc = m_field_list[2];
      time_limit = field_desc.int64_value;
      field_desc = m_field_list[3];
      hour_limit_time = field_desc.int64_value;
      field_desc = m_field_list[4];
      // The previous nested object goes back to the pool and the object produced by the read takes
      // its place. If the slot holds no ProtoPairMap, the as cast leaves index_cond null until the
      // next reset.
      if (null != index_cond) index_cond.Dispose();
      index_cond = field_desc.object_value as ProtoPairMap;
      // Setting the slot to null leaves index_cond as the only holder of the object. Later changes
      // to slot 4 then cannot reach it.
      field_desc.object_value = null;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has seven slots, and the nested item_id comes first at slot 0. The rest are role_id,
  /// role_name, reward_tick, cycle, server_flag and server_name, so slot order differs from the
  /// order of the field declarations.
  /// </summary>
  public class ProtoBigRewardRec : ProtoMessage, IDisposable, IObjectInPool
  {
    public long role_id;
    public int reward_tick;
    public int cycle;
    public ProtoItem item_id = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
    public string role_name = "";
    public string server_flag = "";
    public string server_name = "";

    public ProtoBigRewardRec()
    {
      // Follows the same order as every constructor in this file: set the count, create the slots,
      // then reset slots 0 to 6.
      m_field_size = 7;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 8;
      field_desc.field_type_name = "ProtoItem";
      // Reuses the existing item by resetting it. A new one comes from the factory only when an
      // earlier Deserialize left item_id null.
      if (null != item_id) item_id.reset();
      else item_id = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
      field_desc.object_value = item_id;
      field_desc = m_field_list[1];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      role_id = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 7;
      // String slots and their fields are reset to empty text, not null. A freshly reset record
      // therefore serializes empty strings.
      field_desc.string_value = "";
      role_name = "";
      field_desc = m_field_list[3];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      reward_tick = 0;
      field_desc = m_field_list[4];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      cycle = 0;
      field_desc = m_field_list[5];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      server_flag = "";
      field_desc = m_field_list[6];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      server_name = "";
    }

    public void Dispose()
    {
      // Recycles only the record itself. item_id stays attached and is handled by the next reset
      // or Deserialize.
      ProtoFactory.Instance().recycle_instance<ProtoBigRewardRec>("ProtoBigRewardRec", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Places the current item_id object in slot 0 by reference before writing, along with copies
      // of the value fields.
      m_field_list[0].object_value = item_id;
      m_field_list[1].int64_value = role_id;
      m_field_list[2].string_value = role_name;
      m_field_list[3].int32_value = reward_tick;
      m_field_list[4].int32_value = cycle;
      m_field_list[5].string_value = server_flag;
      m_field_list[6].string_value = server_name;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // The reset attaches item_id to slot 0 again and clears the other slots before the read
      // fills them.
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      // Disposes the old item and adopts the one read into slot 0. The slot is then set to null so
      // the record alone holds the new item.
      if (null != item_id) item_id.Dispose();
      item_id = field_desc.object_value as ProtoItem;
      field_desc.object_value = null;
      field_desc = m_field_list[1];
      role_id = field_desc.int64_value;
      field_desc = m_field_list[2];
      role_name = field_desc.string_value;
      field_desc = m_field_list[3];
      reward_tick = field_desc.int32_value;
      field_desc = m_field_list[4];
      cycle = field_desc.int32_value;
      field_desc = m_field_list[5];
      server_flag = field_desc.string_value;
      field_desc = m_field_list[6];
      server_name = field_desc.string_value;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has six flat slots: role_id, role_name, type, count, server_flag and server_name. With no
  /// nested objects, Deserialize only copies values out.
  /// </summary>
  public class ProtoCloudBuy : ProtoMessage, IDisposable, IObjectInPool
  {
    public long role_id;
    public int type;
    public int count;
    public string role_name = "";
    public string server_flag = "";
    public string server_name = "";

    public ProtoCloudBuy()
    {
      // The count of 6 must match the highest slot index reset uses, which is 5.
      m_field_size = 6;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      role_id = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      role_name = "";
      field_desc = m_field_list[2];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      type = 0;
      field_desc = m_field_list[3];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      count = 0;
      field_desc = m_field_list[4];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      server_flag = "";
      field_desc = m_field_list[5];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      server_name = "";
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoCloudBuy>("ProtoCloudBuy", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Each assignment targets the slot index that reset typed. Swapping two indices here without
      // changing reset and Deserialize would put a value into a slot typed for another kind.
      m_field_list[0].int64_value = role_id;
      m_field_list[1].string_value = role_name;
      m_field_list[2].int32_value = type;
      m_field_list[3].int32_value = count;
      m_field_list[4].string_value = server_flag;
      m_field_list[5].string_value = server_name;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Resets first, so slots the read does not fill give zero or empty values.
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      role_id = field_desc.int64_value;
      field_desc = m_field_list[1];
      role_name = field_desc.string_value;
      field_desc = m_field_list[2];
      type = field_desc.int32_value;
      field_desc = m_field_list[3];
      count = field_desc.int32_value;
      field_desc = m_field_list[4];
      server_flag = field_desc.string_value;
      field_desc = m_field_list[5];
      server_name = field_desc.string_value;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has six value slots, with name at slot 1 between rank and lvl. All the other slots hold ints.
  /// </summary>
  public class ProtoMonsterAttRank : ProtoMessage, IDisposable, IObjectInPool
  {
    public int rank;
    public int lvl;
    public int boss_count;
    public int monster_count;
    public int value;
    public string name = "";

    public ProtoMonsterAttRank()
    {
      m_field_size = 6;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      rank = 0;
      field_desc = m_field_list[1];
      // Slot 1 is typed for text. It is the only string slot in this type.
      field_desc.field_type = 7;
      field_desc.string_value = "";
      name = "";
      field_desc = m_field_list[2];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      lvl = 0;
      field_desc = m_field_list[3];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      boss_count = 0;
      field_desc = m_field_list[4];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      monster_count = 0;
      field_desc = m_field_list[5];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      value = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoMonsterAttRank>("ProtoMonsterAttRank", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Copies the fields in slot order: rank, name, lvl, boss_count, monster_count, value.
      m_field_list[0].int32_value = rank;
      m_field_list[1].string_value = name;
      m_field_list[2].int32_value = lvl;
      m_field_list[3].int32_value = boss_count;
      m_field_list[4].int32_value = monster_count;
      m_field_list[5].int32_value = value;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Resetting before the read gives any slot the stream leaves alone a zero or empty default.
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      rank = field_desc.int32_value;
      field_desc = m_field_list[1];
      name = field_desc.string_value;
      field_desc = m_field_list[2];
      lvl = field_desc.int32_value;
      field_desc = m_field_list[3];
      boss_count = field_desc.int32_value;
      field_desc = m_field_list[4];
      monster_count = field_desc.int32_value;
      field_desc = m_field_list[5];
      value = field_desc.int32_value;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has twelve slots mixing ints, longs, strings, a list of ProtoGiftInfo messages at slot 6 and a
  /// list of ints at slot 7. The two lists are handled differently: message elements are disposed
  /// and moved one by one, while the int list is replaced as a whole object.
  /// </summary>
  public class ProtoGSBackGift : ProtoMessage, IDisposable, IObjectInPool
  {
    public int activate_type;
    public int act_type;
    public long qq_account;
    public long tick;
    public long time;
    public long end_time;
    public int is_share;
    public int acti_type;
    public string gift_name = "";
    public string gm_name = "";
    public List<ProtoGiftInfo> item_info = new List<ProtoGiftInfo>();
    public List<int> special_effect_item = new List<int>();

    public ProtoGSBackGift()
    {
      // The count of 12 covers slots 0 to 11 as used in reset, Serialize and Deserialize.
      m_field_size = 12;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      activate_type = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      act_type = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      gift_name = "";
      field_desc = m_field_list[3];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      gm_name = "";
      field_desc = m_field_list[4];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      qq_account = 0;
      field_desc = m_field_list[5];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      tick = 0;
      field_desc = m_field_list[6];
      field_desc.field_type = 108;
      // Slot 6 holds a list whose element type is named in field_type_name, just as the single
      // nested slots in this file name their type.
      field_desc.field_type_name = "ProtoGiftInfo";
      // Each gift still held goes back to the pool before the list is emptied. For example, three
      // gifts from an earlier read are disposed here, and item_info ends with Count 0.
      if (null != item_info && item_info.Count > 0)
      {
        for (int i = 0; i < item_info.Count; i++) item_info[i].Dispose();
        item_info.Clear();
      }
      // A null slot means Deserialize detached it, so item_info is put back. Otherwise the list
      // already in the slot is emptied in place.
      if (null == field_desc.object_value) field_desc.object_value = item_info;
      else (field_desc.object_value as IList).Clear();
      field_desc = m_field_list[7];
      field_desc.field_type = 101;
      // Int elements need no disposal, so the list is only cleared before it is attached to slot 7
      // again.
      special_effect_item.Clear();
      if (null == field_desc.object_value) field_desc.object_value = special_effect_item;
      else (field_desc.object_value as IList).Clear();
      field_desc = m_field_list[8];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      time = 0;
      field_desc = m_field_list[9];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      end_time = 0;
      field_desc = m_field_list[10];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      is_share = 0;
      field_desc = m_field_list[11];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      acti_type = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoGSBackGift>("ProtoGSBackGift", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = activate_type;
      m_field_list[1].int32_value = act_type;
      m_field_list[2].string_value = gift_name;
      m_field_list[3].string_value = gm_name;
      m_field_list[4].int64_value = qq_account;
      m_field_list[5].int64_value = tick;
      // Both lists go into the slots by reference, so serialize_stream sees their contents as they
      // are at this call.
      m_field_list[6].object_value = item_info;
      m_field_list[7].object_value = special_effect_item;
      m_field_list[8].int64_value = time;
      m_field_list[9].int64_value = end_time;
      m_field_list[10].int32_value = is_share;
      m_field_list[11].int32_value = acti_type;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      activate_type = field_desc.int32_value;
      field_desc = m_field_list[1];
      act_type = field_desc.int32_value;
      field_desc = m_field_list[2];
      gift_name = field_desc.string_value;
      field_desc = m_field_list[3];
      gm_name = field_desc.string_value;
      field_desc = m_field_list[4];
      qq_account = field_desc.int64_value;
      field_desc = m_field_list[5];
      tick = field_desc.int64_value;
      field_desc = m_field_list[6];
      // Taking the list out and setting slot 6 to null detaches it. The next reset attaches
      // item_info again.
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        // Elements move into item_info, which now owns them and disposes them on the next reset.
        // For a read of two gifts, item_info gets Count 2, and the slot's list is then cleared so
        // it keeps no references to them.
        for (int i = 0; i < field_list_desc.Count; i++) item_info.Add(field_list_desc[i] as ProtoGiftInfo);
        field_list_desc.Clear();
      }
      field_desc = m_field_list[7];
      // Unlike item_info, the int list is adopted whole: special_effect_item becomes whatever
      // List<int> the slot holds. The slot is then set to null so the two no longer share that
      // list.
      special_effect_item = field_desc.object_value as List<int>;
      field_desc.object_value = null;
      field_desc = m_field_list[8];
      time = field_desc.int64_value;
      field_desc = m_field_list[9];
      end_time = field_desc.int64_value;
      field_desc = m_field_list[10];
      is_share = field_desc.int32_value;
      field_desc = m_field_list[11];
      acti_type = field_desc.int32_value;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has four int slots in the order item_id, amount, bind, star. ProtoGSBackGift holds these as
  /// elements of item_info and disposes them from its reset.
  /// </summary>
  public class ProtoGiftInfo : ProtoMessage, IDisposable, IObjectInPool
  {
    public int item_id;
    public int amount;
    public int bind;
    public int star;

    public ProtoGiftInfo()
    {
      // The count of 4 matches the indices 0 to 3 used below.
      m_field_size = 4;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      item_id = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      amount = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      bind = 0;
      field_desc = m_field_list[3];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      star = 0;
    }

    public void Dispose()
    {
      // Nothing nested is held, so returning this object to the pool is all Dispose does.
      ProtoFactory.Instance().recycle_instance<ProtoGiftInfo>("ProtoGiftInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = item_id;
      m_field_list[1].int32_value = amount;
      m_field_list[2].int32_value = bind;
      m_field_list[3].int32_value = star;
      serialize_stream(stream);
    }

    /// <summary>
    /// Has no nested objects, so after reset and the read it only copies the four ints back out.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      item_id = field_desc.int32_value;
      field_desc = m_field_list[1];
      amount = field_desc.int32_value;
      field_desc = m_field_list[2];
      bind = field_desc.int32_value;
      field_desc = m_field_list[3];
      star = field_desc.int32_value;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Stores its content as two separate lists: ProtoPairLong messages in value at slot 0 and plain
  /// longs in key at slot 1. Nothing here checks that the two lists have equal counts.
  /// </summary>
  public class ProtoPairLongMap : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<ProtoPairLong> value = new List<ProtoPairLong>();
    public List<long> key = new List<long>();

    public ProtoPairLongMap()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 108;
      field_desc.field_type_name = "ProtoPairLong";
      // Value entries are messages, so each one is disposed back to the pool before the list is
      // cleared.
      if (null != value && value.Count > 0)
      {
        for (int i = 0; i < value.Count; i++) value[i].Dispose();
        value.Clear();
      }
      if (null == field_desc.object_value) field_desc.object_value = value;
      else (field_desc.object_value as IList).Clear();
      field_desc = m_field_list[1];
      // The long list needs only clearing. It is attached to slot 1 again if Deserialize left that
      // slot null.
      field_desc.field_type = 102;
      key.Clear();
      if (null == field_desc.object_value) field_desc.object_value = key;
      else (field_desc.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoPairLongMap>("ProtoPairLongMap", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Both lists are placed in their slots by reference just before writing.
      m_field_list[0].object_value = value;
      m_field_list[1].object_value = key;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      // Detaches the value list read into slot 0 by taking it out and setting the slot to null.
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        // Moves each read pair into value, which then owns and later disposes them. The read list
        // is cleared so it keeps no references to them.
        for (int i = 0; i < field_list_desc.Count; i++) value.Add(field_list_desc[i] as ProtoPairLong);
        field_list_desc.Clear();
      }
      field_desc = m_field_list[1];
      // The key list is adopted as an object rather than copied, and the slot is set to null so it
      // is no longer shared.
      key = field_desc.object_value as List<long>;
      field_desc.object_value = null;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Uses the same two-slot layout and handling as ProtoPairLongMap, with ProtoPairLong messages at
  /// slot 0 and longs at slot 1, but is pooled under its own type name.
  /// </summary>
  public class ProtoLeagueLimitMap : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<ProtoPairLong> value = new List<ProtoPairLong>();
    public List<long> key = new List<long>();

    public ProtoLeagueLimitMap()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 108;
      field_desc.field_type_name = "ProtoPairLong";
      if (null != value && value.Count > 0)
      {
        // Returns each value pair to the pool before the list is cleared, so no pooled pair stays
        // referenced here.
        for (int i = 0; i < value.Count; i++) value[i].Dispose();
        value.Clear();
      }
      if (null == field_desc.object_value) field_desc.object_value = value;
      else (field_desc.object_value as IList).Clear();
      field_desc = m_field_list[1];
      field_desc.field_type = 102;
      key.Clear();
      if (null == field_desc.object_value) field_desc.object_value = key;
      else (field_desc.object_value as IList).Clear();
    }

    public void Dispose()
    {
      // Uses its own type name, so instances go into the pool kept for this type and not into
      // ProtoPairLongMap's pool.
      ProtoFactory.Instance().recycle_instance<ProtoLeagueLimitMap>("ProtoLeagueLimitMap", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = value;
      m_field_list[1].object_value = key;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        // Adopts each read pair into value, then empties the read list.
        for (int i = 0; i < field_list_desc.Count; i++) value.Add(field_list_desc[i] as ProtoPairLong);
        field_list_desc.Clear();
      }
      field_desc = m_field_list[1];
      // Takes the read List<long> as key and detaches it from slot 1.
      key = field_desc.object_value as List<long>;
      field_desc.object_value = null;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has five slots: start_tick, end_tick, content, the ProtoPairObj list sets at slot 3, and
  /// level_limit at slot 4.
  /// </summary>
  public class PActScriptDouble : ProtoMessage, IDisposable, IObjectInPool
  {
    public long start_tick;
    public long end_tick;
    public int level_limit;
    public string content = "";
    public List<ProtoPairObj> sets = new List<ProtoPairObj>();

    public PActScriptDouble()
    {
      m_field_size = 5;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      start_tick = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      end_tick = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 7;
      field_desc.string_value = "";
      content = "";
      field_desc = m_field_list[3];
      field_desc.field_type = 108;
      field_desc.field_type_name = "ProtoPairObj";
      // Disposes every ProtoPairObj still held before clearing sets. The slot at index 3 is then
      // attached to sets again or cleared in place.
      if (null != sets && sets.Count > 0)
      {
        for (int i = 0; i < sets.Count; i++) sets[i].Dispose();
        sets.Clear();
      }
      if (null == field_desc.object_value) field_desc.object_value = sets;
      else (field_desc.object_value as IList).Clear();
      field_desc = m_field_list[4];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      level_limit = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<PActScriptDouble>("PActScriptDouble", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = start_tick;
      m_field_list[1].int64_value = end_tick;
      m_field_list[2].string_value = content;
      // sets is placed in slot 3 by reference, so its current entries are written.
      m_field_list[3].object_value = sets;
      m_field_list[4].int32_value = level_limit;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      start_tick = field_desc.int64_value;
      field_desc = m_field_list[1];
      end_tick = field_desc.int64_value;
      field_desc = m_field_list[2];
      content = field_desc.string_value;
      field_desc = m_field_list[3];
      // Takes slot 3's list and sets the slot to null. For a read of four pairs, sets receives all
      // four and the read list ends empty.
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        for (int i = 0; i < field_list_desc.Count; i++) sets.Add(field_list_desc[i] as ProtoPairObj);
        field_list_desc.Clear();
      }
      field_desc = m_field_list[4];
      level_limit = field_desc.int32_value;
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has three slots: monster_type, monster_lvl and the ProtoItem list drop_item at slot 2, which
  /// this message owns.
  /// </summary>
  public class PActBossDropItem : ProtoMessage, IDisposable, IObjectInPool
  {
    public int monster_type;
    public int monster_lvl;
    public List<ProtoItem> drop_item = new List<ProtoItem>();

    public PActBossDropItem()
    {
      m_field_size = 3;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      monster_type = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      monster_lvl = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 108;
      field_desc.field_type_name = "ProtoItem";
      // Each dropped item goes back to the pool before drop_item is cleared. The entries are not
      // reused across reads.
      if (null != drop_item && drop_item.Count > 0)
      {
        for (int i = 0; i < drop_item.Count; i++) drop_item[i].Dispose();
        drop_item.Clear();
      }
      if (null == field_desc.object_value) field_desc.object_value = drop_item;
      else (field_desc.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<PActBossDropItem>("PActBossDropItem", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = monster_type;
      m_field_list[1].int32_value = monster_lvl;
      m_field_list[2].object_value = drop_item;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      monster_type = field_desc.int32_value;
      field_desc = m_field_list[1];
      monster_lvl = field_desc.int32_value;
      field_desc = m_field_list[2];
      // Detaches the read item list so the next reset attaches drop_item to slot 2 again.
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        // Moves the read items into drop_item, then clears the read list so drop_item is their
        // only holder.
        for (int i = 0; i < field_list_desc.Count; i++) drop_item.Add(field_list_desc[i] as ProtoItem);
        field_list_desc.Clear();
      }
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has two slots: league_id and the ProtoPairLong list task_map, which this message owns.
  /// </summary>
  public class ProtoLeagueLimitInfo : ProtoMessage, IDisposable, IObjectInPool
  {
    public long league_id;
    public List<ProtoPairLong> task_map = new List<ProtoPairLong>();

    public ProtoLeagueLimitInfo()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 2;
      field_desc.int64_value = 0;
      league_id = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 108;
      field_desc.field_type_name = "ProtoPairLong";
      // Returns each pair in task_map to the pool before clearing it.
      if (null != task_map && task_map.Count > 0)
      {
        for (int i = 0; i < task_map.Count; i++) task_map[i].Dispose();
        task_map.Clear();
      }
      if (null == field_desc.object_value) field_desc.object_value = task_map;
      else (field_desc.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoLeagueLimitInfo>("ProtoLeagueLimitInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = league_id;
      m_field_list[1].object_value = task_map;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      league_id = field_desc.int64_value;
      field_desc = m_field_list[1];
      // Detaches the read list from slot 1. task_map then takes its entries, and the read list is
      // emptied.
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        for (int i = 0; i < field_list_desc.Count; i++) task_map.Add(field_list_desc[i] as ProtoPairLong);
        field_list_desc.Clear();
      }
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has two slots: act_index and league_map, a list of ProtoLeagueLimitInfo entries that each hold
  /// their own task_map list. This gives two levels of pooled ownership.
  /// </summary>
  public class ProtoActLeagueInfo : ProtoMessage, IDisposable, IObjectInPool
  {
    public int act_index;
    public List<ProtoLeagueLimitInfo> league_map = new List<ProtoLeagueLimitInfo>();

    public ProtoActLeagueInfo()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      act_index = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 108;
      field_desc.field_type_name = "ProtoLeagueLimitInfo";
      if (null != league_map && league_map.Count > 0)
      {
        // Disposing an entry only returns that entry to the pool. Its task_map pairs are not
        // disposed by this loop.
        for (int i = 0; i < league_map.Count; i++) league_map[i].Dispose();
        league_map.Clear();
      }
      if (null == field_desc.object_value) field_desc.object_value = league_map;
      else (field_desc.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoActLeagueInfo>("ProtoActLeagueInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = act_index;
      m_field_list[1].object_value = league_map;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      IList field_list_desc = null;
      field_desc = m_field_list[0];
      act_index = field_desc.int32_value;
      field_desc = m_field_list[1];
      // Takes slot 1's list of league entries and sets the slot to null, so reset can attach
      // league_map to that slot again.
      field_list_desc = field_desc.object_value as IList;
      field_desc.object_value = null;
      if (null != field_list_desc)
      {
        // Each league entry arrives with its own task_map already filled in, and league_map takes
        // ownership of the entries.
        for (int i = 0; i < field_list_desc.Count; i++) league_map.Add(field_list_desc[i] as ProtoLeagueLimitInfo);
        field_list_desc.Clear();
      }
    }
  }
}
namespace Proto
{

  /// <summary>
  /// Has four slots: intensify_lvl, staged_lvl, part, and the nested ProtoItem item at slot 3.
  /// </summary>
  public class ProtoMEquipPart : ProtoMessage, IDisposable, IObjectInPool
  {
    public int intensify_lvl;
    public int staged_lvl;
    public int part;
    /// <summary>
    /// Created through the factory before the constructor runs, so the first reset only resets it.
    /// </summary>
    public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;

    public ProtoMEquipPart()
    {
      m_field_size = 4;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      intensify_lvl = 0;
      field_desc = m_field_list[1];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      staged_lvl = 0;
      field_desc = m_field_list[2];
      field_desc.field_type = 1;
      field_desc.int32_value = 0;
      part = 0;
      field_desc = m_field_list[3];
      field_desc.field_type = 8;
      field_desc.field_type_name = "ProtoItem";
      // A new item is requested from the factory only when an earlier Deserialize left item null
      // because slot 3 held no ProtoItem.
      if (null != item) item.reset();
      else item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
      field_desc.object_value = item;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoMEquipPart>("ProtoMEquipPart", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = intensify_lvl;
      m_field_list[1].int32_value = staged_lvl;
      m_field_list[2].int32_value = part;
      // item goes into slot 3 by reference, so its current state is what gets written.
      m_field_list[3].object_value = item;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);

      ProtoField field_desc = null;
      field_desc = m_field_list[0];
      intensify_lvl = field_desc.int32_value;
      field_desc = m_field_list[1];
      staged_lvl = field_desc.int32_value;
      field_desc = m_field_list[2];
      part = field_desc.int32_value;
      field_desc = m_field_list[3];
      // Returns the old item to the pool and adopts the one read into slot 3. The slot is then set
      // to null so this part alone holds the new item.
      if (null != item) item.Dispose();
      item = field_desc.object_value as ProtoItem;
      field_desc.object_value = null;
    }
  }
}
