/*
 * Message with two nested objects, a PActTypeItem in slot 0 and a ProtoPairObj in slot 2, and two
 * int32 values in slots 1 and 3. The nested objects come from ProtoFactory, both in the field
 * initializers and in reset when a reference is null; otherwise reset resets them in place and
 * puts them in their slots. Deserialize disposes the current nested objects and takes over the
 * ones the stream left in the slots, nulling each slot.
 */
using System;

namespace Proto
{
  public class Proto51400007 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public PActTypeItem  act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
    public int  rank_type;
    public ProtoPairObj  last_rank_info = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
    public int  rank_stage;

    public Proto51400007()
    {
      m_field_size = 4;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 8;
      // The type name goes with type code 8 and is the same string passed to the factory for this
      // slot's object.
      field.field_type_name = "PActTypeItem";
      if (this.act_detail != null)
      {
        this.act_detail.reset();
      }
      else
      {
        this.act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
      }
      field.object_value = this.act_detail;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      rank_type = 0;

      field = m_field_list[2];
      field.field_type = 8;
      field.field_type_name = "ProtoPairObj";
      if (this.last_rank_info != null)
      {
        this.last_rank_info.reset();
      }
      else
      {
        this.last_rank_info = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
      }
      field.object_value = this.last_rank_info;

      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      rank_stage = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto51400007", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = act_detail;
      m_field_list[1].int32_value = rank_type;
      m_field_list[2].object_value = last_rank_info;
      m_field_list[3].int32_value = rank_stage;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      // The old object is disposed before the reference is replaced by the slot's object; if the
      // slot does not hold a PActTypeItem, act_detail becomes null and the next reset creates a
      // new one from the factory.
      if (this.act_detail != null)
      {
        this.act_detail.Dispose();
      }
      act_detail = field.object_value as PActTypeItem ; field.object_value = null;
      field = m_field_list[1];
      rank_type = field.int32_value;
      field = m_field_list[2];
      if (this.last_rank_info != null)
      {
        this.last_rank_info.Dispose();
      }
      // Same handling as slot 0: dispose the old object, take the slot's ProtoPairObj, or null if
      // it is another type, and clear the slot.
      last_rank_info = field.object_value as ProtoPairObj ; field.object_value = null;
      field = m_field_list[3];
      rank_stage = field.int32_value;
    }
  }
}
