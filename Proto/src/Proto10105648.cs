/*
 * Carries one int, state, in slot 0. Serialize writes the field into the slot, and Deserialize
 * reads the slot back after unserialize_stream.
 */
using System;

namespace Proto
{
	public class Proto10105648 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public int state;	//转盘状态 1 停止

		public Proto10105648()
		{
			this.m_field_size = (ulong)(1);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.state = 0;
		}

		public void Dispose()
		{
			// Passes the instance to the factory under its class name and leaves the fields
			// untouched; reset or Deserialize zeroes them later.
			ProtoFactory.Instance().recycle_instance<Proto10105648>("Proto10105648", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = state;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.state = field.int32_value;

		}

	}

}
