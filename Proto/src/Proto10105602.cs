/*
 * Pooled three-field message holding index, first_type and sub as 32-bit integers in fixed slots
 * 0, 1 and 2. Serialize copies the members into their slots and calls serialize_stream, and
 * Deserialize resets, reads the stream and copies the slots back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 炎舞炽诚助力/捐献
	/// </summary>
	public class Proto10105602:ProtoMessage, IDisposable, IObjectInPool
	{
		public int index;///编号
		public int first_type;///活动页签
		public int sub;///1 助力 2 捐献
		public Proto10105602()
		{
			// There are three slots, one per member, and reset, Serialize and Deserialize all
			// address indices 0 to 2. A new member needs a higher count and matching slot handling
			// in all three methods.
			m_field_size = 3;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.index = 0;
			temp_field = m_field_list[1];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.first_type = 0;
			temp_field = m_field_list[2];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.sub = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105602>("Proto10105602", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.first_type;
			m_field_list[2].int32_value = this.sub;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.index = temp_field.int32_value;
			temp_field = m_field_list[1];
			this.first_type = temp_field.int32_value;
			temp_field = m_field_list[2];
			this.sub = temp_field.int32_value;
		}
	}
}
