/*
 * Five-int32 message (camp_rank, self_rank, self_score, self_reward, camp_reward) stored one per
 * ProtoField slot, 0 to 4, in declaration order. Serialize copies every field into its slot's
 * int32_value and then calls serialize_stream. Deserialize resets all five to 0, runs
 * unserialize_stream and reads the slots back in the same order. There are no lists or nested
 * messages, so nothing is detached or disposed.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto80100602 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    /// <summary>
    /// //阵营排名
    /// </summary>
    public int camp_rank;
    /// <summary>
    /// //个人排名
    /// </summary>
    public int self_rank;
    /// <summary>
    /// //积分
    /// </summary>
    public int self_score;
    /// <summary>
    /// //个人积分奖励 若0则不显示按钮
    /// </summary>
    public int self_reward;
    /// <summary>
    /// //阵营奖励
    /// </summary>
    public int camp_reward;
    public Proto80100602()
    {
      // reset reads slots 0 to 4, so the count of 5 is set before init_fields and reset run.
      m_field_size = 5;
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
      this.camp_rank = 0;
      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.self_rank = 0;
      //field[3].
      tmp_field = m_field_list[2];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.self_score = 0;
      //field[4].
      tmp_field = m_field_list[3];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      // Resetting self_reward to 0 matches its documented meaning of no button shown. A slot left
      // unset by the stream also reads back as 0.
      this.self_reward = 0;
      //field[5].
      tmp_field = m_field_list[4];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.camp_reward = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto80100602", this);
    }

    /// <summary>
    /// The slot order here must match reset and Deserialize: slot 0 holds camp_rank, through slot
    /// 4, which holds camp_reward.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.camp_rank;
      //field[2].
      m_field_list[1].int32_value = this.self_rank;
      //field[3].
      m_field_list[2].int32_value = this.self_score;
      //field[4].
      m_field_list[3].int32_value = this.self_reward;
      //field[5].
      m_field_list[4].int32_value = this.camp_reward;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.camp_rank = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      this.self_rank = tmp_field.int32_value;

      //field[3].
      tmp_field = m_field_list[2];
      this.self_score = tmp_field.int32_value;

      //field[4].
      tmp_field = m_field_list[3];
      this.self_reward = tmp_field.int32_value;

      //field[5].
      tmp_field = m_field_list[4];
      this.camp_reward = tmp_field.int32_value;

    }
  }
}
