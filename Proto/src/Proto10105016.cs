/*
 * Carries one int, draw_type, in a single field slot. Serialize copies draw_type into slot 0
 * before writing, and Deserialize clears the slot, decodes, and copies slot 0 back into the field.
 */
using System;

namespace Proto
{
	//领取神秘工坊水晶战马奖励
	

	public class Proto10105016 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public int draw_type;	//1二者皆可 2普通奖励 3水晶战马 领取类型

		public Proto10105016()
		{
			this.m_field_size = (ulong)(1);
			// init_fields runs only after m_field_size is set. reset indexes m_field_list, so it
			// has to come last.
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.draw_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105016>("Proto10105016", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = draw_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes slot 0 and draw_type first, so a reused instance starts from 0 before the
			// stream is read.
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.draw_type = field.int32_value;

		}

	}

}
