/*
 * Two-int32 message pairing armory_index (slot 0) with pack_index (slot 1). Serialize copies both
 * into their ProtoField slots and then calls serialize_stream. Deserialize resets both to 0, runs
 * unserialize_stream and reads them back in the same order. The constructor sets m_field_size to 2
 * before init_fields, because reset indexes both slots.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto11407102 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int armory_index;
    public int pack_index;
    public Proto11407102()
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
      this.armory_index = 0;
      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.pack_index = 0;
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto11407102", this);
    }

    /// <summary>
    /// The slots are overwritten on every call, so later changes to the public fields reach the
    /// slots only when Serialize runs again.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.armory_index;
      //field[2].
      m_field_list[1].int32_value = this.pack_index;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.armory_index = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      this.pack_index = tmp_field.int32_value;

    }
  }
}
