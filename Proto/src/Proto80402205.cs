/*
 * Two-slot pooled message pairing a 32-bit type in slot 0 with the 64-bit role_id in slot 1.
 * Serialize fills both slots, and Deserialize resets, reads and copies them back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 玩家物品更新协议
	/// </summary>
	public class Proto80402205:ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;///1玩家物品更新
		public long role_id;///玩家roleId
		public Proto80402205()
		{
			m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.type = 0;
			temp_field = m_field_list[1];
			// role_id's slot uses tag 2 and int64_value, so Serialize and Deserialize also go
			// through int64_value for this slot.
			temp_field.field_type = 2;
			temp_field.int64_value = 0;
			this.role_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80402205>("Proto80402205", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type;
			m_field_list[1].int64_value = this.role_id;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.type = temp_field.int32_value;
			temp_field = m_field_list[1];
			this.role_id = temp_field.int64_value;
		}
	}
}
