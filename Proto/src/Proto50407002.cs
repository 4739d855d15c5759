using System;

namespace Proto
{
  /// <summary>
  /// Message with two int32 values, ret and id, in slots 0 and 1. Serialize copies them into the
  /// slots before writing, and Deserialize resets, reads the stream and copies the slots back.
  /// </summary>
  public class Proto50407002 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  ret;
    public int  id;

    public Proto50407002()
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
      ret = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto50407002", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = ret;
      m_field_list[1].int32_value = id;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Zeroes both slots and fields so untouched slots read back as 0.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      ret = field.int32_value;
      field = m_field_list[1];
      id = field.int32_value;
    }
  }
}
