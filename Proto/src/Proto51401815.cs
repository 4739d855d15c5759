/*
 * Message with two int32 values (is_invest in slot 0, is_first in slot 3) and two List<int> fields
 * (reward_status in slot 1, reward_list in slot 2). The list slots hold references to the field
 * lists, not copies, so Serialize re-points them and writes. Deserialize resets, reads the stream,
 * copies the ints back and takes over the lists the stream left in slots 1 and 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51401815 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  is_invest;
    public List<int>  reward_status = new List<int>();
    public List<int>  reward_list = new List<int>();
    public int  is_first;

    public Proto51401815()
    {
      m_field_size = 4;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      is_invest = 0;

      field = m_field_list[1];
      field.field_type = 101;
      // While linked, the slot and reward_status are the same List object, so clearing either one
      // empties both.
      reward_status.Clear();
      if ( field.object_value == null )
      {
        field.object_value = reward_status;
      }
      else
      {
        (field.object_value as IList).Clear();
      }

      field = m_field_list[2];
      field.field_type = 101;
      // Handled like slot 1, with reward_list.
      reward_list.Clear();
      if ( field.object_value == null )
      {
        field.object_value = reward_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }

      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      is_first = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto51401815", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = is_invest;
      m_field_list[1].object_value = reward_status;
      m_field_list[2].object_value = reward_list;
      m_field_list[3].int32_value = is_first;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      is_invest = field.int32_value;
      field = m_field_list[1];
      // Each list field takes over the stream's list and its slot is nulled; the next reset clears
      // that list and links the slot to it again. A slot holding anything other than a List<int>
      // leaves the field null.
      reward_status = field.object_value as List<int> ; field.object_value = null;
      field = m_field_list[2];
      reward_list = field.object_value as List<int> ; field.object_value = null;
      field = m_field_list[3];
      is_first = field.int32_value;
    }
  }
}
