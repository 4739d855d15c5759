/*
 * Ten-field message combining int32 scalars (self_score, self_camp, zone, left_time, rank,
 * count_down), three repeated int32 lists (camp_scores, camp_morale, camp_boss_times) and one
 * repeated nested-message list, gather_state, of ProtoThreeObj, held in slots 0 to 9 in
 * declaration order. Serialize copies the scalars into int32_value and points the list slots at
 * the public lists before serialize_stream. Deserialize resets and decodes, then handles the two
 * list kinds differently: int lists are adopted as whole objects, while gather_state keeps its own
 * list and receives the decoded elements.
 */
using System.Collections;
using System.Collections.Generic;
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto80100601 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    /// <summary>
    /// //个人积分
    /// </summary>
    public int self_score;
    /// <summary>
    /// //阵营分数
    /// </summary>
    public List<int> camp_scores = new List<int>();
    /// <summary>
    /// //己方阵营 0未点击 1出击凡人 2出击仙人
    /// </summary>
    public int self_camp;
    /// <summary>
    /// //所属战区
    /// </summary>
    public int zone;
    /// <summary>
    /// //剩余时间
    /// </summary>
    public int left_time;
    /// <summary>
    /// //排名1最高
    /// </summary>
    public int rank;
    /// <summary>
    /// //倒计时状态
    /// </summary>
    public int count_down;
    /// <summary>
    /// //三大阵营的士气
    /// </summary>
    public List<int> camp_morale = new List<int>();
    /// <summary>
    /// //各采集物状态 item 1灵石灵草 2灵脉宝箱 3封妖柱 4天道之门 
    /// </summary>
    public List<ProtoThreeObj> gather_state = new List<ProtoThreeObj>();
    /// <summary>
    /// //天道之门召唤boss次数
    /// </summary>
    public List<int> camp_boss_times = new List<int>();
    public Proto80100601()
    {
      // reset touches slots 0 through 9, so m_field_size is set to 10 before init_fields.
      m_field_size = 10;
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
      this.self_score = 0;
      //field[2].
      tmp_field = m_field_list[1];
      // Repeated int32 slots carry their list in object_value; int32_value is not touched for them
      // here.
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      // camp_scores is cleared in place. The slot gets camp_scores only when it holds nothing;
      // otherwise the slot's own list is cleared.
      this.camp_scores.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.camp_scores;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[3].
      tmp_field = m_field_list[2];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.self_camp = 0;
      //field[4].
      tmp_field = m_field_list[3];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.zone = 0;
      //field[5].
      tmp_field = m_field_list[4];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.left_time = 0;
      //field[6].
      tmp_field = m_field_list[5];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.rank = 0;
      //field[7].
      tmp_field = m_field_list[6];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.count_down = 0;
      //field[8].
      tmp_field = m_field_list[7];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      // camp_morale follows the same clear-and-link steps as camp_scores.
      this.camp_morale.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.camp_morale;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[9].
      tmp_field = m_field_list[8];
      tmp_field.field_type = (int)ProtoDefine.TYPE_MESSAGE | ProtoDefine.FIELD_FLAG_REPEATED;;
      tmp_field.field_type_name = @"ProtoThreeObj";
      // Each ProtoThreeObj is disposed before gather_state is cleared, unlike the int lists, whose
      // entries need no Dispose.
      if (this.gather_state != null && this.gather_state.Count > 0)
      {
        for (int i = 0; i < this.gather_state.Count; i++)
        {
          this.gather_state[i].Dispose();
        }
        this.gather_state.Clear();
      }
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.gather_state;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[10].
      tmp_field = m_field_list[9];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      this.camp_boss_times.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.camp_boss_times;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

    }

    /// <summary>
    /// Hands this instance to ProtoFactory.recycle_instance as "Proto80100601".
    /// </summary>
    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto80100601", this);
    }

    /// <summary>
    /// All ten slots are refreshed from the public fields on each call, so serialize_stream sees
    /// the current values.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.self_score;
      //field[2].
      m_field_list[1].object_value = this.camp_scores;
      //field[3].
      m_field_list[2].int32_value = this.self_camp;
      //field[4].
      m_field_list[3].int32_value = this.zone;
      //field[5].
      m_field_list[4].int32_value = this.left_time;
      //field[6].
      m_field_list[5].int32_value = this.rank;
      //field[7].
      m_field_list[6].int32_value = this.count_down;
      //field[8].
      m_field_list[7].object_value = this.camp_morale;
      //field[9].
      m_field_list[8].object_value = this.gather_state;
      //field[10].
      m_field_list[9].object_value = this.camp_boss_times;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      // Used only for gather_state; the int lists are taken directly as List<int>.
      IList tmp_repeat_field;
      //field[1].
      tmp_field = m_field_list[0];
      // Scalars are read straight from int32_value. After reset, a slot untouched by
      // unserialize_stream gives 0.
      this.self_score = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      // camp_scores is replaced by the slot's list object, or becomes null if the slot holds no
      // List<int>. The slot is then emptied.
      this.camp_scores = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

      //field[3].
      tmp_field = m_field_list[2];
      this.self_camp = tmp_field.int32_value;

      //field[4].
      tmp_field = m_field_list[3];
      this.zone = tmp_field.int32_value;

      //field[5].
      tmp_field = m_field_list[4];
      this.left_time = tmp_field.int32_value;

      //field[6].
      tmp_field = m_field_list[5];
      this.rank = tmp_field.int32_value;

      //field[7].
      tmp_field = m_field_list[6];
      this.count_down = tmp_field.int32_value;

      //field[8].
      tmp_field = m_field_list[7];
      this.camp_morale = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

      //field[9].
      tmp_field = m_field_list[8];
      // gather_state itself is kept: the decoded elements are appended one by one, each cast to
      // ProtoThreeObj, and then the decoded list is cleared.
      tmp_repeat_field = tmp_field.object_value as IList;
      tmp_field.object_value = null;
      if (tmp_repeat_field != null)
      {
        for (int i = 0; i < tmp_repeat_field.Count; i++)
        {
          this.gather_state.Add(tmp_repeat_field[i] as ProtoThreeObj);
        }
        tmp_repeat_field.Clear();
      }

      //field[10].
      tmp_field = m_field_list[9];
      // The last list slot is handed over the same way as camp_scores and camp_morale, leaving all
      // four list slots null after Deserialize.
      this.camp_boss_times = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

    }
  }
}
