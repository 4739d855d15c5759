/*
 * Message with one int32 value, id, held in slot 0 of the ProtoField list: Serialize copies id
 * into the slot before writing, and Deserialize resets, reads the stream, then copies slot 0 back
 * into id.
 */
using System;

namespace Proto
{
  public class Proto10407002 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  id;

    public Proto10407002()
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
      id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto10407002", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = id;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Clears slot 0 and id so a stream that leaves the slot untouched yields 0.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      id = field.int32_value;
    }
  }
}
