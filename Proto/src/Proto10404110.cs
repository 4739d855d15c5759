/*
 * Message with two int32 values, type and first, kept in step with a two-slot ProtoField list.
 * Serialize copies the fields into slots 0 and 1 before serialize_stream; Deserialize resets, lets
 * unserialize_stream fill the slots, then copies them back. Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
  public class Proto10404110 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  type;
    public int  first;

    public Proto10404110()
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
      type = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      first = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto10404110", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = type;
      m_field_list[1].int32_value = first;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Zeroing first means a slot the stream leaves untouched reads back as 0 rather than a value
      // from an earlier use.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      type = field.int32_value;
      field = m_field_list[1];
      first = field.int32_value;
    }
  }
}
