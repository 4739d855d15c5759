/*
 * Carries one int32, index, through ProtoField slot 0. Serialize mirrors index into the slot
 * before serialize_stream. Deserialize calls reset so that slot and field both start at 0, runs
 * unserialize_stream, then copies the slot into index.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto11407104 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int index;
    public Proto11407104()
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
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.index = 0;
    }

    /// <summary>
    /// The string passed to recycle_instance matches this class name, "Proto11407104".
    /// </summary>
    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto11407104", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.index;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.index = tmp_field.int32_value;

    }
  }
}
