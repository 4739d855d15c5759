/*
 * Message with a nested ProtoItem in slot 0 and two int32 values, cur_fairy and is_expire, in
 * slots 1 and 2. reset reuses the nested object when it exists and asks ProtoFactory for one when
 * it is null. Serialize re-points slot 0 and copies the ints before writing; Deserialize disposes
 * the current ProtoItem and takes the one the stream left in slot 0.
 */
using System;

namespace Proto
{
  public class Proto51409001 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public ProtoItem  fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
    public int  cur_fairy;
    public int  is_expire;

    public Proto51409001()
    {
      m_field_size = 3;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 8;
      field.field_type_name = "ProtoItem";
      // A new ProtoItem is taken from the factory only when the reference is null, for example
      // after a Deserialize found no ProtoItem in slot 0.
      if (this.fairy_item != null)
      {
        this.fairy_item.reset();
      }
      else
      {
        this.fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
      }
      field.object_value = this.fairy_item;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      cur_fairy = 0;

      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      is_expire = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto51409001", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = fairy_item;
      m_field_list[1].int32_value = cur_fairy;
      m_field_list[2].int32_value = is_expire;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      // The old item is disposed before being replaced; the as cast gives null if slot 0 does not
      // hold a ProtoItem, and the slot is then cleared.
      if (this.fairy_item != null)
      {
        this.fairy_item.Dispose();
      }
      fairy_item = field.object_value as ProtoItem ; field.object_value = null;
      field = m_field_list[1];
      cur_fairy = field.int32_value;
      field = m_field_list[2];
      is_expire = field.int32_value;
    }
  }
}
