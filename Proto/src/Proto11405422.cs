/*
 * Two-field pooled message with part in slot 0 and jade_index in slot 1, both 32-bit integers.
 * Serialize copies them into the slots, and Deserialize reads them back after reset zeroes both.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 替换魂装
	/// </summary>
	public class Proto11405422:ProtoMessage, IDisposable, IObjectInPool
	{
		public int part;///槽位
		public int jade_index;///背包中的索引
		public Proto11405422()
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
			this.part = 0;
			temp_field = m_field_list[1];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.jade_index = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405422>("Proto11405422", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot index fixes the position: part always goes to slot 0 and jade_index to slot
			// 1, the same order that reset and Deserialize use.
			m_field_list[0].int32_value = this.part;
			m_field_list[1].int32_value = this.jade_index;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.part = temp_field.int32_value;
			temp_field = m_field_list[1];
			this.jade_index = temp_field.int32_value;
		}
	}
}
