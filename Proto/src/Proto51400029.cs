/*
 * Single int32 field, ret, carried in ProtoField slot 0. Serialize copies ret into the slot before
 * serialize_stream, and Deserialize resets ret to 0, decodes, and reads the slot back.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto51400029 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int ret;
    public Proto51400029()
    {
      m_field_size = 1;
      init_fields();
      this.reset();
    }
    /// <summary>
    /// Sets slot 0's type to int32 and zeroes both the slot value and ret. Both the constructor and
    /// Deserialize call it.
    /// </summary>
    public void reset()
    {
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.ret = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto51400029", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.ret;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.ret = tmp_field.int32_value;

    }
  }
}
