/*
 * Message with two int32 values, act_index and first_type, mirrored in slots 0 and 1. Serialize
 * copies them into the slots before writing; Deserialize resets, reads the stream into the slots
 * and copies them back into the fields.
 */
using System;

namespace Proto
{
  public class Proto11400007 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  act_index;
    public int  first_type;

    public Proto11400007()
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
      act_index = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      first_type = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto11400007", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // These indices must match those used in reset and Deserialize: act_index in 0, first_type
      // in 1.
      m_field_list[0].int32_value = act_index;
      m_field_list[1].int32_value = first_type;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      act_index = field.int32_value;
      field = m_field_list[1];
      first_type = field.int32_value;
    }
  }
}
