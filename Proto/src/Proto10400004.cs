/*
 * Six-field message: three int32 values (channel, type, voice_len), two strings and one byte
 * array, each kept in its own ProtoField slot in declaration order. Serialize copies the public
 * fields into slots 0 to 5 before serialize_stream writes them. Deserialize resets every slot,
 * runs unserialize_stream and reads the slots back. Strings default to an empty string and
 * vcontent to null, both in the field initializers and in reset.
 */
using Tasharen;
using Proto;

namespace Proto
{
  public class Proto10400004 : ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int channel;
    public int type;
    public int voice_len;
    public string wcontent = @"";
    public byte[] vcontent;
    public string scontent = @"";
    /// <summary>
    /// reset reads m_field_list[0] through [5], so m_field_size is set to 6 before init_fields and
    /// reset run.
    /// </summary>
    public Proto10400004()
    {
      m_field_size = 6;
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
      this.channel = 0;
      //field[2].
      tmp_field = m_field_list[1];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.type = 0;
      //field[3].
      tmp_field = m_field_list[2];
      tmp_field.field_type = (int)ProtoDefine.TYPE_INT32;;
      tmp_field.int32_value = 0;
      this.voice_len = 0;
      //field[4].
      tmp_field = m_field_list[3];
      tmp_field.field_type = (int)ProtoDefine.TYPE_STRING;;
      tmp_field.string_value = @"";
      this.wcontent = @"";
      //field[5].
      tmp_field = m_field_list[4];
      // The bytes slot keeps its value in object_value rather than in a typed member, so reset
      // clears it to null.
      tmp_field.field_type = (int)ProtoDefine.TYPE_BYTES;;
      tmp_field.object_value = null;
      this.vcontent = null;
      //field[6].
      tmp_field = m_field_list[5];
      tmp_field.field_type = (int)ProtoDefine.TYPE_STRING;;
      tmp_field.string_value = @"";
      this.scontent = @"";
    }

    public void Dispose() 
    {
      ProtoFactory.Instance().recycle_instance("Proto10400004", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      //field[1].
      m_field_list[0].int32_value = this.channel;
      //field[2].
      m_field_list[1].int32_value = this.type;
      //field[3].
      m_field_list[2].int32_value = this.voice_len;
      //field[4].
      m_field_list[3].string_value = this.wcontent;
      //field[5].
      m_field_list[4].object_value = this.vcontent;
      //field[6].
      m_field_list[5].string_value = this.scontent;


      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      unserialize_stream(stream);
      ProtoField tmp_field = null;
      //field[1].
      tmp_field = m_field_list[0];
      this.channel = tmp_field.int32_value;

      //field[2].
      tmp_field = m_field_list[1];
      this.type = tmp_field.int32_value;

      //field[3].
      tmp_field = m_field_list[2];
      this.voice_len = tmp_field.int32_value;

      //field[4].
      tmp_field = m_field_list[3];
      this.wcontent = tmp_field.string_value;

      //field[5].
      tmp_field = m_field_list[4];
      // If the decoded object_value is not a byte[], the as-cast leaves vcontent null. The slot is
      // then cleared, so it no longer refers to the array after this call.
      this.vcontent = tmp_field.object_value as byte[];
      tmp_field.object_value = null;

      //field[6].
      tmp_field = m_field_list[5];
      this.scontent = tmp_field.string_value;

    }
  }
}
