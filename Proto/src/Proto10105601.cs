/*
 * Carries one 32-bit value, first_type, through the slot-list message format; it is pooled through
 * ProtoFactory, copied into slot 0 on Serialize and copied out of it on Deserialize.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 炎舞炽诚活动榜
	/// </summary>
	public class Proto10105601:ProtoMessage, IDisposable, IObjectInPool
	{
		public int first_type;
		public Proto10105601()
		{
			// The slot count is set before init_fields runs, and reset then addresses index 0, the
			// only slot this message uses.
			m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.first_type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105601>("Proto10105601", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.first_type;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.first_type = temp_field.int32_value;
		}
	}
}
