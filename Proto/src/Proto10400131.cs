/*
 * Holds one voice-chat request as six public fields and moves them through a six-slot m_field_list
 * used by the shared ProtoMessage stream code. Serialize copies the fields into the slots and then
 * calls serialize_stream. Deserialize calls reset, then unserialize_stream, then copies the slots
 * back out. reset gives each slot its wire type and a zero, empty or null value, so a second read
 * starts from the same state as the first.
 */
using System;
//initializer
namespace Proto
{
	//10400131 语音聊天请求协议
	public class Proto10400131:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public int channel;//频道类型
		public int type;//类型
		public int voice_len;//语音长度
		public string wcontent="";//文字内容
		public byte[] vcontent;//音频内容
		public string scontent="";//obj内容

		//constructor
		public Proto10400131()
		{
			// Six slots, one for each public field, matching the indices 0 to 5 that reset,
			// Serialize and Deserialize address.
			this.m_field_size=6;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			channel=0;

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			type=0;

			pf=this.m_field_list[2];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			voice_len=0;

			pf=this.m_field_list[3];
			pf.field_type=7;//field_type_string
			pf.string_value="";
			wcontent="";

			pf=this.m_field_list[4];
			pf.field_type=9;//field_type_bytes
			pf.object_value=null;
			vcontent=null;

			pf=this.m_field_list[5];
			pf.field_type=7;//field_type_string
			pf.string_value="";
			scontent="";
		}

		//method and event
		public void Dispose()
		{
			// Passes this instance to ProtoFactory's recycle_instance, keyed by the literal class
			// name.
			ProtoFactory.Instance().recycle_instance(
			"Proto10400131",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=channel;
			this.m_field_list[1].int32_value=type;
			this.m_field_list[2].int32_value=voice_len;
			this.m_field_list[3].string_value=wcontent;
			// The byte array goes into object_value, not a typed value member like the other
			// slots.
			this.m_field_list[4].object_value=vcontent;
			this.m_field_list[5].string_value=scontent;
			serialize_stream(stream);

		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			//object reset
			reset();

			//read begin
			unserialize_stream(stream);

			//requied
			ProtoField pf=null;

			pf=this.m_field_list[0];
			channel=pf.int32_value;

			pf=this.m_field_list[1];
			type=pf.int32_value;

			pf=this.m_field_list[2];
			voice_len=pf.int32_value;

			pf=this.m_field_list[3];
			wcontent=pf.string_value;

			pf=this.m_field_list[4];
			// If the slot holds anything other than a byte array, vcontent becomes null. The slot
			// is then cleared so that it no longer refers to the array after the read.
			vcontent=pf.object_value as byte[];
			pf.object_value=null;

			pf=this.m_field_list[5];
			scontent=pf.string_value;
		}
	}
}
