/*
 * Two-int32 message with index in slot 0 and card_level in slot 1. Serialize copies both into
 * their ProtoField slots before serialize_stream. Deserialize resets both to 0, decodes, then
 * copies them back in slot order.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto51407104 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int index;
    public int card_level;
    public Proto51407104()
    {
      m_field_size = 2;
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
      this.index = 0;
      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.card_level = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto51407104", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.index;
      //field[2].
      m_field_list[1].int32_value = this.card_level;


      serialize_stream(stream);
    }

    /// <summary>
    /// reset runs before unserialize_stream so both fields start at 0. A slot the stream leaves
    /// alone therefore yields 0 for index or card_level.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.index = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      this.card_level = tmp_field.int32_value;

    }
  }
}
