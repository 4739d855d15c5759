/*
 * Message with one double, total_exp, in slot 0, using the slot's double_value: Serialize copies
 * it in before writing, and Deserialize resets, reads the stream and copies it back.
 */
using System;

namespace Proto
{
  public class Proto80404107 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public double  total_exp;

    public Proto80404107()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      // Type code 6 is paired with double_value, the member Serialize and Deserialize use for
      // total_exp.
      field.field_type = 6;
      field.double_value = 0;
      total_exp = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto80404107", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].double_value = total_exp;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      total_exp = field.double_value;
    }
  }
}
