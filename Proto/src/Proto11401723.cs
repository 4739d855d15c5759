using System;

namespace Proto
{
	/// <summary>
	/// Request: wear cloak shape 1 to 7, or 0 to take the worn one off.
	/// </summary>
	public class Proto11401723 : ProtoMessage, IDisposable, IObjectInPool {
		public int shape;

		public Proto11401723() : base() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_shape = m_field_list[0];
			field_shape.field_type = 1;
			field_shape.int32_value = 0;
			shape = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto11401723>("Proto11401723", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = shape;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			shape = m_field_list[0].int32_value;
		}
	} // end of class Proto11401723
}
