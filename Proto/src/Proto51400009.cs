/*
 * Message with two lists of objects, PActPanelInfo in slot 0 and ProtoVirtualAct in slot 1, and an
 * int32 priority in slot 2. reset disposes every element and empties each list before linking it
 * to its slot, and Serialize re-points the slots at the lists before writing. Deserialize copies
 * the elements the stream left in each slot into the class's own lists, then empties and detaches
 * the slot list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51400009 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public List<PActPanelInfo>  act_list = new List<PActPanelInfo>();
    public List<ProtoVirtualAct>  show_vec = new List<ProtoVirtualAct>();
    public int  priority;

    public Proto51400009()
    {
      m_field_size = 3;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "PActPanelInfo";
      // Each element is disposed before Clear, so each one goes through its own Dispose; Clear
      // alone would only drop the references.
      if ((this.act_list != null) && (this.act_list.Count > 0))
      {
        for (int i=0; i<this.act_list.Count; ++i)
        {
          this.act_list [i].Dispose();
        }
        this.act_list.Clear();
      }
      // If the slot already holds a list, for example one left by an earlier read, that list is
      // emptied rather than replaced.
      if ( field.object_value == null )
      {
        field.object_value = act_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }

      field = m_field_list[1];
      field.field_type = 108;
      field.field_type_name = "ProtoVirtualAct";
      if ((this.show_vec != null) && (this.show_vec.Count > 0))
      {
        for (int i=0; i<this.show_vec.Count; ++i)
        {
          this.show_vec [i].Dispose();
        }
        this.show_vec.Clear();
      }
      if ( field.object_value == null )
      {
        field.object_value = show_vec;
      }
      else
      {
        (field.object_value as IList).Clear();
      }

      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      priority = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto51400009", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = act_list;
      m_field_list[1].object_value = show_vec;
      m_field_list[2].int32_value = priority;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      IList ilist = null;
      field = m_field_list[0];
      // Entries are cast one by one with as, so an entry of another type is added as null; because
      // reset emptied act_list, three entries read give three entries in act_list.
      ilist = field.object_value as IList ; field.object_value = null;
      if (ilist != null)
      {
        for (int i=0; i<ilist.Count; ++i)
        {
          this.act_list.Add(ilist[i] as PActPanelInfo);
        }
        ilist.Clear();
      }
      field = m_field_list[1];
      // Same copy for show_vec; the slot list is then emptied and the slot nulled, so the next
      // reset links show_vec back into it.
      ilist = field.object_value as IList ; field.object_value = null;
      if (ilist != null)
      {
        for (int i=0; i<ilist.Count; ++i)
        {
          this.show_vec.Add(ilist[i] as ProtoVirtualAct);
        }
        ilist.Clear();
      }
      field = m_field_list[2];
      priority = field.int32_value;
    }
  }
}
