using System;

namespace Proto
{
  /// <summary>
  /// Message with two int32 values, fairy_type and is_expire, in slots 0 and 1. Serialize copies
  /// them into the slots before writing, and Deserialize resets, reads the stream and copies the
  /// slots back.
  /// </summary>
  public class Proto81409001 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  fairy_type;
    public int  is_expire;

    public Proto81409001()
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
      fairy_type = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      is_expire = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto81409001", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // The indices must match reset and Deserialize: fairy_type in 0, is_expire in 1.
      m_field_list[0].int32_value = fairy_type;
      m_field_list[1].int32_value = is_expire;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Reset first so slots the stream leaves untouched give 0.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      fairy_type = field.int32_value;
      field = m_field_list[1];
      is_expire = field.int32_value;
    }
  }
}
