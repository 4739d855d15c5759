/*
 * Single-field message holding fragment as an int64 in ProtoField slot 0, using int64_value rather
 * than int32_value. Serialize copies fragment into the slot before serialize_stream. Deserialize
 * resets it to 0L, decodes, and reads it back.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto51407105 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public long fragment;
    public Proto51407105()
    {
      m_field_size = 1;
      init_fields();
      this.reset();
    }
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      // The slot type must be TYPE_INT64 to match the int64_value member read and written below.
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT64;;
      tmp_field.int64_value = 0L;
      this.fragment = 0L;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto51407105", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int64_value = this.fragment;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.fragment = tmp_field.int64_value;

    }
  }
}
