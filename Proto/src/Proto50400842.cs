/*
 * Message with five int32 values and one double, kept in six ProtoField slots. Serialize copies
 * each field into its slot before serialize_stream; Deserialize resets every slot, lets
 * unserialize_stream fill them, then copies them back. Slot 2 (add_exp) is the only slot that uses
 * double_value.
 */
using System;

namespace Proto
{
  public class Proto50400842 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  players;
    public int  reward_per;
    public double  add_exp;
    public int  stage;
    public int  left_time;
    public int  count_down;

    public Proto50400842()
    {
      // Six slots, indexed 0 to 5 in the same order in reset, Serialize and Deserialize.
      m_field_size = 6;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      players = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      reward_per = 0;

      field = m_field_list[2];
      // Slot 2 alone uses type code 6 and double_value; Serialize and Deserialize must read and
      // write add_exp through double_value too, or it will not round-trip.
      field.field_type = 6;
      field.double_value = 0;
      add_exp = 0;

      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      stage = 0;

      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      left_time = 0;

      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      count_down = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto50400842", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = players;
      m_field_list[1].int32_value = reward_per;
      m_field_list[2].double_value = add_exp;
      m_field_list[3].int32_value = stage;
      m_field_list[4].int32_value = left_time;
      m_field_list[5].int32_value = count_down;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Reset first so a slot the stream leaves untouched gives 0 instead of a value from an
      // earlier message.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      players = field.int32_value;
      field = m_field_list[1];
      reward_per = field.int32_value;
      field = m_field_list[2];
      add_exp = field.double_value;
      field = m_field_list[3];
      stage = field.int32_value;
      field = m_field_list[4];
      left_time = field.int32_value;
      field = m_field_list[5];
      count_down = field.int32_value;
    }
  }
}
