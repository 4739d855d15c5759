/*
 * Message with one int32 value, left_time, in slot 0: Serialize copies it into the slot before
 * writing, and Deserialize resets, reads the stream and copies the slot back.
 */
using System;

namespace Proto
{
  public class Proto80400339 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  left_time;

    public Proto80400339()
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
      left_time = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto80400339", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = left_time;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Reset first so a slot the stream leaves untouched gives 0.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      left_time = field.int32_value;
    }
  }
}
