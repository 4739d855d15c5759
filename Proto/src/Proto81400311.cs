/*
 * Message with one int32 value, envent_status, in slot 0: Serialize copies it into the slot before
 * writing, and Deserialize resets, reads the stream and copies the slot back.
 */
using System;

namespace Proto
{
  public class Proto81400311 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  envent_status;

    public Proto81400311()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      envent_status = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto81400311", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = envent_status;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Zeroes first so an untouched slot reads back as 0, not a stale value.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      envent_status = field.int32_value;
    }
  }
}
