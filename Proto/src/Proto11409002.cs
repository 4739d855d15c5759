/*
 * Message with five int32 values (pack_index, fairy_item, active_type, put_on, money_type) held in
 * slots 0 to 4. Serialize copies each field into its slot and then writes; Deserialize resets
 * every slot, reads the stream and copies the slots back into the fields in the same order.
 */
using System;

namespace Proto
{
  public class Proto11409002 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  pack_index;
    public int  fairy_item;
    public int  active_type;
    public int  put_on;
    public int  money_type;

    public Proto11409002()
    {
      m_field_size = 5;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      // Each reset zeroes both the slot and its mirror field, so nothing from an earlier use of
      // the instance carries over.
      field.field_type = 1;
      field.int32_value = 0;
      pack_index = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      fairy_item = 0;

      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      active_type = 0;

      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      put_on = 0;

      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      money_type = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto11409002", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Indices 0 to 4 must line up with reset and Deserialize; m_field_size is 5 to match.
      m_field_list[0].int32_value = pack_index;
      m_field_list[1].int32_value = fairy_item;
      m_field_list[2].int32_value = active_type;
      m_field_list[3].int32_value = put_on;
      m_field_list[4].int32_value = money_type;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      pack_index = field.int32_value;
      field = m_field_list[1];
      fairy_item = field.int32_value;
      field = m_field_list[2];
      active_type = field.int32_value;
      field = m_field_list[3];
      put_on = field.int32_value;
      field = m_field_list[4];
      money_type = field.int32_value;
    }
  }
}
