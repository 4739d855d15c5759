/*
 * Packs seven values into a pooled message: four int32s, two strings and one byte array. Each
 * public field maps to one fixed slot. The slot order is not the declaration order: slot 2 is
 * voice_len, slot 3 is wcontent and slot 4 is vcontent. Serialize fills the slots and then writes;
 * Deserialize resets, reads, and copies the slots back out.
 */
using System;

namespace Proto
{
    public class Proto10200009 : ProtoMessage, IDisposable, IObjectInPool // : 发送聊天信息-组队和联盟阵营也走聊天message
    {
	    public int channel; // 频道类型
	    public int type; // 信息类型
	    public string wcontent = ""; // 文本信息
	    public int voice_len; // 语音长度
	    public byte[] vcontent; // 语音
	    public string scontent = ""; // base64 转换后的字符串
	    public int param; // 附加组队信息参数

        public Proto10200009() : base()
        {
            m_field_size = 7;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            channel = 0;
            field = m_field_list[1];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            type = 0;
            // Slot 2 holds voice_len, although wcontent is declared before it; keep reset,
            // Serialize and Deserialize in the same slot order.
            field = m_field_list[2];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            voice_len = 0;
            field = m_field_list[3];
            field.field_type = PF_STRING;
            field.string_value = "";
            wcontent = "";
            // The byte slot is cleared to null, not to an empty array, so vcontent is null until
            // something is assigned or read.
            field = m_field_list[4];
            field.field_type = PF_BYTES;
            field.object_value = null;
            vcontent = null;
            field = m_field_list[5];
            field.field_type = PF_STRING;
            field.string_value = "";
            scontent = "";
            field = m_field_list[6];
            field.field_type = PF_INT32;
            field.int32_value = 0;
            param = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10200009", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = channel;
            m_field_list[1].int32_value = type;
            m_field_list[2].int32_value = voice_len;
            m_field_list[3].string_value = wcontent;
            // The array reference itself is placed in the slot; no copy is made here.
            m_field_list[4].object_value = vcontent;
            m_field_list[5].string_value = scontent;
            m_field_list[6].int32_value = param;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            channel = field.int32_value;
            field = m_field_list[1];
            type = field.int32_value;
            field = m_field_list[2];
            voice_len = field.int32_value;
            field = m_field_list[3];
            wcontent = field.string_value;
            field = m_field_list[4];
            // The cast uses as, so if the slot holds something other than a byte array, vcontent
            // becomes null. The slot is then cleared so that only this message keeps a reference
            // to the array.
            vcontent = field.object_value as byte[];
            field.object_value = null;
            field = m_field_list[5];
            scontent = field.string_value;
            field = m_field_list[6];
            param = field.int32_value;
        }
    }
}
