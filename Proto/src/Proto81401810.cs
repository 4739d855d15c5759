/*
 * Single bool field, ti_open, carried in ProtoField slot 0 as TYPE_BOOL but stored in int32_value.
 * Serialize writes 1 for true and 0 for false, and Deserialize reads any nonzero value as true.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto81401810 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public bool ti_open;
    public Proto81401810()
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
      tmp_field.field_type = (int)ProtoDefine.TYPE_BOOL;;
      tmp_field.int32_value = 0;
      this.ti_open = false;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto81401810", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = (this.ti_open ? 1 : 0);


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      // For example, a decoded int32_value of 2 gives true, and 0 gives false.
      this.ti_open = (tmp_field.int32_value == 0 ? false : true);

    }
  }
}
