/*
 * Single-field pooled message carrying mate_amount as a 32-bit integer in slot 0. Serialize copies
 * it into the slot, and Deserialize copies it back out after reset sets it to 0.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 伙伴信息
	/// </summary>
	public class Proto80100305:ProtoMessage, IDisposable, IObjectInPool
	{
		public int mate_amount;///伙伴数量
		public Proto80100305()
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
			this.mate_amount = 0;
		}
		
		/// <summary>
		/// Dispose itself does not clear mate_amount; it passes the object to
		/// ProtoFactory.recycle_instance keyed by its type name.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100305>("Proto80100305", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.mate_amount;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.mate_amount = temp_field.int32_value;
		}
	}
}
