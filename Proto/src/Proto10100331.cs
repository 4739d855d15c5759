/*
 * Carries one 32-bit value, script_type, through the shared slot-list message format. The
 * constructor sizes and defaults slot 0, Serialize copies the member into that slot before
 * writing, and Deserialize copies it back out after reading.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 剧情脚本
	/// </summary>
	public class Proto10100331:ProtoMessage, IDisposable, IObjectInPool
	{
		public int script_type;///1-任务剧情，2-peer对白，3-剧情对话
		public Proto10100331()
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
			this.script_type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100331>("Proto10100331", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.script_type;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first puts slot 0 and script_type back to 0, so a pooled instance brings
			// no value from its last use into this read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.script_type = temp_field.int32_value;
		}
	}
}
