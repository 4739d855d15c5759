/*
 * Message with one List<int>, envent_id, in slot 0. The slot holds a reference to the list, so
 * Serialize only re-points it before writing, and Deserialize takes over the list the stream left
 * in the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51400311 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public List<int>  envent_id = new List<int>();

    public Proto51400311()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 101;
      // Clears the list the field points at; if the slot holds a different list, that one is
      // cleared as well.
      envent_id.Clear();
      if ( field.object_value == null )
      {
        field.object_value = envent_id;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto51400311", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = envent_id;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      // The slot is nulled after the hand-over, so the next reset links envent_id back into it; a
      // value that is not a List<int> makes envent_id null.
      envent_id = field.object_value as List<int> ; field.object_value = null;
    }
  }
}
