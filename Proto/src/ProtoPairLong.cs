/*
 * Holds two long values in two slots typed 2 (TYPE_INT64): Serialize copies key and value into
 * slots 0 and 1 before serialize_stream, and Deserialize copies them back after
 * unserialize_stream.
 */
using System;

namespace Proto
{
	/// <summary>
	/// A pair of int64 values.
	/// </summary>
	public class ProtoPairLong : ProtoMessage, IDisposable, IObjectInPool {
		public long key;
		public long value;

		public ProtoPairLong() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// Sets each slot's type code as well as its value, so both slots are typed before any read
		/// or write.
		/// </summary>
		public void reset() {
			ProtoField field_key = m_field_list[0];
			field_key.field_type = 2;
			field_key.int64_value = 0;
			key = 0;

			ProtoField field_value = m_field_list[1];
			field_value.field_type = 2;
			field_value.int64_value = 0;
			value = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoPairLong>("ProtoPairLong", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = key;
			m_field_list[1].int64_value = value;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			key = m_field_list[0].int64_value;
			value = m_field_list[1].int64_value;
		}
	} // end of class ProtoPairLong
}
