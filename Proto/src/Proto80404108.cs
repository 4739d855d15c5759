/*
 * Message with eight int32 values held in slots 0 to 7. Serialize copies each public field into
 * its slot and then writes; Deserialize resets all slots, lets unserialize_stream fill them and
 * copies them back into the fields. The fields and slots are linked only by index, in the same
 * order in all three methods.
 */
using System;

namespace Proto
{
  public class Proto80404108 : ProtoMessage, IDisposable, IObjectInPool 
  {
    public int  percent;
    public int  inspire_buy;
    public int  inspire_amount;
    public int  copper_buy;
    public int  copper_amount;
    public int  slow_tick;
    public int  slow_wave;
    public int  is_first;

    public Proto80404108()
    {
      // Adding a value means raising this count and adding the same index in reset, Serialize and
      // Deserialize.
      m_field_size = 8;
      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      percent = 0;

      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      inspire_buy = 0;

      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      inspire_amount = 0;

      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      copper_buy = 0;

      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      copper_amount = 0;

      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      slow_tick = 0;

      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      slow_wave = 0;

      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      is_first = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance("Proto80404108", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Values are copied here, not when a field is assigned, so a field changed after Serialize
      // does not affect what was already written.
      m_field_list[0].int32_value = percent;
      m_field_list[1].int32_value = inspire_buy;
      m_field_list[2].int32_value = inspire_amount;
      m_field_list[3].int32_value = copper_buy;
      m_field_list[4].int32_value = copper_amount;
      m_field_list[5].int32_value = slow_tick;
      m_field_list[6].int32_value = slow_wave;
      m_field_list[7].int32_value = is_first;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Zeroes all eight values, so a slot the stream leaves untouched ends up as 0.
      reset();
      unserialize_stream(stream);
		
      ProtoField field = null;
      field = m_field_list[0];
      percent = field.int32_value;
      field = m_field_list[1];
      inspire_buy = field.int32_value;
      field = m_field_list[2];
      inspire_amount = field.int32_value;
      field = m_field_list[3];
      copper_buy = field.int32_value;
      field = m_field_list[4];
      copper_amount = field.int32_value;
      field = m_field_list[5];
      slow_tick = field.int32_value;
      field = m_field_list[6];
      slow_wave = field.int32_value;
      field = m_field_list[7];
      is_first = field.int32_value;
    }
  }
}
