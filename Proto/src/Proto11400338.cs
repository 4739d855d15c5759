/*
 * Message with an int32 task_id in slot 0 and a List<int> in slot 1. The list slot holds a
 * reference to item_list rather than a copy, so Serialize only re-points it before writing.
 * Deserialize resets, reads the stream, then takes over whatever list the stream left in slot 1
 * and empties the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto11400338 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  task_id;
    public List<int>  item_list = new List<int>();

    public Proto11400338()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      task_id = 0;

      field = m_field_list[1];
      field.field_type = 101;
      item_list.Clear();
      // The slot is null after a Deserialize, so the next reset links it to item_list; otherwise
      // the list it already holds is emptied.
      if ( field.object_value == null )
      {
        field.object_value = item_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto11400338", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = task_id;
      m_field_list[1].object_value = item_list;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      task_id = field.int32_value;
      field = m_field_list[1];
      // If slot 1 does not hold a List<int>, the as cast makes item_list null.
      item_list = field.object_value as List<int> ; field.object_value = null;
    }
  }
}
