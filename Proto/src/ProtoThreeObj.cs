/*
 * Holds three ints in slots 0 to 2 of m_field_list, all typed 1 (TYPE_INT32); Serialize copies
 * value1 to value3 into those slots before serialize_stream, and Deserialize copies them back
 * after unserialize_stream.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Three int32 values (field1 to field3 in the comments of the messages that hold it).
	/// </summary>
	public class ProtoThreeObj : ProtoMessage, IDisposable, IObjectInPool {
		public int value1;
		public int value2;
		public int value3;

		public ProtoThreeObj() : base() {
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_value1 = m_field_list[0];
			field_value1.field_type = 1;
			field_value1.int32_value = 0;
			value1 = 0;

			ProtoField field_value2 = m_field_list[1];
			field_value2.field_type = 1;
			field_value2.int32_value = 0;
			value2 = 0;

			ProtoField field_value3 = m_field_list[2];
			field_value3.field_type = 1;
			field_value3.int32_value = 0;
			value3 = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoThreeObj>("ProtoThreeObj", this);
		}

		/// <summary>
		/// For value1 = 7, value2 = 0 and value3 = -1 the slots hold 7, 0 and -1 when
		/// serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = value1;
			m_field_list[1].int32_value = value2;
			m_field_list[2].int32_value = value3;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			// Zeroing first means a recycled instance starts each read from 0 values.
			reset();
			unserialize_stream(stream);
			value1 = m_field_list[0].int32_value;
			value2 = m_field_list[1].int32_value;
			value3 = m_field_list[2].int32_value;
		}
	} // end of class ProtoThreeObj
}
