using System;

namespace Proto
{
	/// <summary>
	/// A pair of an int64 key, such as a role id, and a string, such as the role name.
	/// </summary>
	public class ProtoPairLongString : ProtoMessage, IDisposable, IObjectInPool {
		public long key;
		public string value = "";

		public ProtoPairLongString() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_key = m_field_list[0];
			field_key.field_type = 2;
			field_key.int64_value = 0;
			key = 0;

			ProtoField field_value = m_field_list[1];
			field_value.field_type = 7;
			field_value.string_value = "";
			value = "";

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoPairLongString>("ProtoPairLongString", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = key;
			m_field_list[1].string_value = value;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			key = m_field_list[0].int64_value;
			value = m_field_list[1].string_value;
		}
	} // end of class ProtoPairLongString
}
