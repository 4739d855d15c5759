/*
 * Message with one repeated nested-message field, rank, whose elements are ProtoSMBattleRankRec
 * objects held in ProtoField slot 0, although the label above it reads field[3]. reset disposes
 * each existing element before clearing the list, and links the slot to rank when the slot is
 * empty. Deserialize resets, runs unserialize_stream, then moves the decoded elements into rank
 * and clears the decoded list.
 */
using System.Collections;
using System.Collections.Generic;
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto50400861 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    /// <summary>
    /// 排名列表
    /// </summary>
    public List<ProtoSMBattleRankRec> rank = new List<ProtoSMBattleRankRec>();
    public Proto50400861()
    {
      m_field_size = 1;
      init_fields();
      this.reset();
    }
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[3].
      tmp_field = m_field_list[0];
      tmp_field.field_type = (int)ProtoDefine.TYPE_MESSAGE | ProtoDefine.FIELD_FLAG_REPEATED;;
      tmp_field.field_type_name = @"ProtoSMBattleRankRec";
      if (this.rank != null && this.rank.Count > 0)
      {
        for (int i = 0; i < this.rank.Count; i++)
        {
          this.rank[i].Dispose();
        }
        this.rank.Clear();
      }
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.rank;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto50400861", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[3].
      m_field_list[0].object_value = this.rank;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      IList tmp_repeat_field;
      //field[3].
      tmp_field = m_field_list[0];
      // The slot is detached before copying, so the next reset links it to rank instead of
      // clearing the decoded list.
      tmp_repeat_field = tmp_field.object_value as IList;
      tmp_field.object_value = null;
      if (tmp_repeat_field != null)
      {
        for (int i = 0; i < tmp_repeat_field.Count; i++)
        {
          // The as-cast adds null for any element that is not a ProtoSMBattleRankRec.
          this.rank.Add(tmp_repeat_field[i] as ProtoSMBattleRankRec);
        }
        tmp_repeat_field.Clear();
      }

    }
  }
}
