/*
 * Message with one repeated int32 field, index_list, stored as a list object in ProtoField slot 0.
 * Serialize points the slot at index_list and calls serialize_stream. Deserialize resets and
 * decodes, then takes the slot's list as the new index_list and nulls the slot, so the following
 * reset links the slot to that list again.
 */
using System.Collections;
using System.Collections.Generic;
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto11407105 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public List<int> index_list = new List<int>();
    public Proto11407105()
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
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32 | ProtoDefine.FIELD_FLAG_REPEATED;;
      this.index_list.Clear();
      if (tmp_field.object_value == null)
      {
        tmp_field.object_value = this.index_list;
      }
      else
      {
        (tmp_field.object_value as IList).Clear();
      }

    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto11407105", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].object_value = this.index_list;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      // If the slot does not hold a List<int>, the as-cast makes index_list null.
      this.index_list = tmp_field.object_value as List<int>;
      tmp_field.object_value = null;

    }
  }
}
