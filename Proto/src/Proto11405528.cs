/*
 * Single-field pooled message carrying state in slot 0 as a 32-bit integer; Serialize copies state
 * into the slot, and Deserialize resets it to 0, reads, and copies it back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 组建队伍
	/// </summary>
	public class Proto11405528:ProtoMessage, IDisposable, IObjectInPool
	{
		public int state;///0打开界面 1 创建队伍 2加入队伍
		public Proto11405528()
		{
			m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.state = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405528>("Proto11405528", this);
		}
		
		/// <summary>
		/// state is copied as given; nothing here limits it to the values its field comment lists.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.state;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.state = temp_field.int32_value;
		}
	}
}
