/*
 * Six-field message mixing int32 scalars (grade, invest_id, show_icon) with three repeated int32
 * lists (reward_status, invest_rewards, replacement_rewards), held in slots 0 to 5 in declaration
 * order. Serialize copies the scalars into int32_value and points the list slots at the public
 * lists before serialize_stream. Deserialize resets, decodes with unserialize_stream, then adopts
 * each decoded list object as the public list and nulls its slot. reset only links a slot to the
 * public list when the slot is null, so that nulling is what lets the next reset reconnect slot
 * and list.
 */
using System.Collections;
using System.Collections.Generic;
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto51401823 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    /// <summary>
    /// 档次
    /// </summary>
    public int grade;
    /// <summary>
    /// 首冲奖励
    /// </summary>
    public List<int> reward_status = new List<int>();
    /// <summary>
    /// 投资奖励档位
    /// </summary>
    public List<int> invest_rewards = new List<int>();
    /// <summary>
    /// 投资补偿档位
    /// </summary>
    public List<int> replacement_rewards = new List<int>();
    /// <summary>
    /// 投资计划ID
    /// </summary>
    public int invest_id;
    /// <summary>
    /// 0不拉起投资弹框 1拉起弹框
    /// </summary>
    public int show_icon;
    /// <summary>
    /// reset reads slots 0 through 5, so m_field_size is set to 6 and init_fields runs before it.
    /// </summary>
    public Proto51401823()
    {
      m_field_size = 6;
      init_fields();
      this.reset();
    }
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.grade = 0;
      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      // The public list is cleared in place. If the slot already holds a list, that list is
      // cleared through IList instead of being replaced.
      this.reward_status.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.reward_status;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[3].
      tmp_field = m_field_list[2];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      this.invest_rewards.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.invest_rewards;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[4].
      tmp_field = m_field_list[3];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      this.replacement_rewards.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.replacement_rewards;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[5].
      tmp_field = m_field_list[4];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.invest_id = 0;
      //field[6].
      tmp_field = m_field_list[5];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.show_icon = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto51401823", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.grade;
      //field[2].
      m_field_list[1].object_value = this.reward_status;
      //field[3].
      m_field_list[2].object_value = this.invest_rewards;
      //field[4].
      m_field_list[3].object_value = this.replacement_rewards;
      //field[5].
      m_field_list[4].int32_value = this.invest_id;
      //field[6].
      m_field_list[5].int32_value = this.show_icon;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.grade = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      // After this assignment, reward_status is the list object taken from slot 1, not the one
      // created by the field initializer. It is null if the slot held no List<int>.
      this.reward_status = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

      //field[3].
      tmp_field = m_field_list[2];
      this.invest_rewards = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

      //field[4].
      tmp_field = m_field_list[3];
      this.replacement_rewards = tmp_field.object_value as List<int>;
      // Each list slot is nulled after the hand-off, so the public list is not shared with its
      // slot until the next reset or Serialize.
      tmp_field.object_value = null;

      //field[5].
      tmp_field = m_field_list[4];
      this.invest_id = tmp_field.int32_value;

      //field[6].
      tmp_field = m_field_list[5];
      this.show_icon = tmp_field.int32_value;

    }
  }
}
