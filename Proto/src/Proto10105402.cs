/*
 * Message holding a repeated int32 list, event_id, and an int32, flag, each mirrored into its own
 * ProtoField slot. Serialize copies both public fields into m_field_list and calls
 * serialize_stream. Deserialize resets, calls unserialize_stream, then copies the slots back out.
 * The list slot is handed over to event_id and then nulled, so the next reset links it to whatever
 * list event_id then holds.
 */
using System.Collections;
using System.Collections.Generic;
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto10105402 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public List<int> event_id = new List<int>();
    public int flag;
    /// <summary>
    /// The slot count is fixed at 2 before init_fields; reset then sets each slot's type and zeroes
    /// both fields.
    /// </summary>
    public Proto10105402()
    {
      m_field_size = 2;
      init_fields();
      this.reset();
    }
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      this.event_id.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.event_id;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.flag = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto10105402", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].object_value = this.event_id;
      //field[2].
      m_field_list[1].int32_value = this.flag;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.event_id = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

      //field[2].
      tmp_field = m_field_list[1];
      this.flag = tmp_field.int32_value;

    }
  }
}
