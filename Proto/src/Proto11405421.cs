/*
 * One-field pooled message whose only value, part, travels in slot 0 as a 32-bit integer;
 * Serialize copies it in before writing, and Deserialize zeroes it, reads, then copies it out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 穿戴魂装
	/// </summary>
	public class Proto11405421:ProtoMessage, IDisposable, IObjectInPool
	{
		public int part;///魂装部位
		public Proto11405421()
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
			this.part = 0;
		}
		
		public void Dispose()
		{
			// Dispose itself does not clear part; it passes the instance to
			// ProtoFactory.recycle_instance keyed by its type name.
			ProtoFactory.Instance().recycle_instance<Proto11405421>("Proto11405421", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.part;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.part = temp_field.int32_value;
		}
	}
}
