/*
 * Three-int32 message (item_id, index, choose_id) mapped one-to-one onto ProtoField slots 0, 1 and
 * 2. Serialize pushes the three values into the slots and calls serialize_stream. Deserialize
 * first resets all slots to 0, then runs unserialize_stream and reads the slots back, so a slot
 * that unserialize_stream leaves untouched reads back as 0.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto11400029 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int item_id;
    public int index;
    public int choose_id;
    public Proto11400029()
    {
      m_field_size = 3;
      init_fields();
      this.reset();
    }
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.item_id = 0;
      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.index = 0;
      //field[3].
      tmp_field = m_field_list[2];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.choose_id = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto11400029", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.item_id;
      //field[2].
      m_field_list[1].int32_value = this.index;
      //field[3].
      m_field_list[2].int32_value = this.choose_id;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Resetting before decoding matters when an instance is used again, because each slot starts
      // over at 0.
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.item_id = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      this.index = tmp_field.int32_value;

      //field[3].
      tmp_field = m_field_list[2];
      this.choose_id = tmp_field.int32_value;

    }
  }
}
