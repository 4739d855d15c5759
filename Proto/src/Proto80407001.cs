/*
 * Message with a list of ProtoThreeObj in slot 0 and an int32 left_time in slot 1. reset disposes
 * and removes every list element, then links the list to its slot; Serialize re-points the slot
 * and copies left_time before writing. Deserialize copies the elements the stream left in slot 0
 * into wealth_info, then empties and detaches that slot list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto80407001 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public List<ProtoThreeObj>  wealth_info = new List<ProtoThreeObj>();
    public int  left_time;

    public Proto80407001()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "ProtoThreeObj";
      // Elements are disposed before Clear so each one goes through its own Dispose, not just
      // dropped.
      if ((this.wealth_info != null) && (this.wealth_info.Count > 0))
      {
        for (int i=0; i<this.wealth_info.Count; ++i)
        {
          this.wealth_info [i].Dispose();
        }
        this.wealth_info.Clear();
      }
      if ( field.object_value == null )
      {
        field.object_value = wealth_info;
      }
      else
      {
        (field.object_value as IList).Clear();
      }

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      left_time = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto80407001", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = wealth_info;
      m_field_list[1].int32_value = left_time;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      IList ilist = null;
      field = m_field_list[0];
      // Entries are cast with as, so an entry of another type is added as null; wealth_info was
      // emptied by reset, so it ends with exactly the entries read.
      ilist = field.object_value as IList ; field.object_value = null;
      if (ilist != null)
      {
        for (int i=0; i<ilist.Count; ++i)
        {
          this.wealth_info.Add(ilist[i] as ProtoThreeObj);
        }
        ilist.Clear();
      }
      field = m_field_list[1];
      left_time = field.int32_value;
    }
  }
}
