/*
 * Holds two ints in slots 0 and 1 of m_field_list, both typed 1 (TYPE_INT32); Serialize copies key
 * and value into the slots and Deserialize copies them back, so between those calls a slot can
 * differ from its field.
 */
using System;

namespace Proto
{
	/// <summary>
	/// A pair of int32 values: an id or count and its value.
	/// </summary>
	public class ProtoPairObj : ProtoMessage, IDisposable, IObjectInPool {
		public int key;
		public int value;

		/// <summary>
		/// m_field_size is set before init_fields and reset runs after it, since reset reads slots
		/// 0 and 1.
		/// </summary>
		public ProtoPairObj() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_key = m_field_list[0];
			field_key.field_type = 1;
			field_key.int32_value = 0;
			key = 0;

			ProtoField field_value = m_field_list[1];
			field_value.field_type = 1;
			field_value.int32_value = 0;
			value = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoPairObj>("ProtoPairObj", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = key;
			m_field_list[1].int32_value = value;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			key = m_field_list[0].int32_value;
			value = m_field_list[1].int32_value;
		}
	} // end of class ProtoPairObj
}
