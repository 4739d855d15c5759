/*
 * Carries an int key and a double obj through two m_field_list slots: Serialize copies the public
 * fields into the slots before serialize_stream writes them, and Deserialize zeroes everything,
 * lets unserialize_stream fill the slots, then copies them back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// An attribute type (key) and its bonus (obj).
	/// </summary>
	public class ProtoPairDouble : ProtoMessage, IDisposable, IObjectInPool {
		public int key;
		public double obj;

		public ProtoPairDouble() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_key = m_field_list[0];
			field_key.field_type = 1;
			field_key.int32_value = 0;
			key = 0;

			ProtoField field_obj = m_field_list[1];
			field_obj.field_type = 6;
			field_obj.double_value = 0;
			obj = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoPairDouble>("ProtoPairDouble", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = key;
			m_field_list[1].double_value = obj;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			// reset runs first so a pooled instance keeps no values from its previous use.
			reset();
			unserialize_stream(stream);
			key = m_field_list[0].int32_value;
			obj = m_field_list[1].double_value;
		}
	} // end of class ProtoPairDouble
}
