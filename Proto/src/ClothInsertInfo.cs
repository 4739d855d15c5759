/*
 * Carries one socket entry as two int32 slots, id then index, so it is always 8 bytes on the wire.
 * Serialize copies the members into the slots before writing them, and Deserialize resets, reads,
 * then copies the slots back out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// A cloak socket (index 1 to 5) and the stone set in it (id, 0 for none).
	/// </summary>
	public class ClothInsertInfo : ProtoMessage, IDisposable, IObjectInPool {
		public int id;
		public int index;

		public ClothInsertInfo() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_id = m_field_list[0];
			field_id.field_type = 1;
			field_id.int32_value = 0;
			id = 0;

			ProtoField field_index = m_field_list[1];
			field_index.field_type = 1;
			field_index.int32_value = 0;
			index = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ClothInsertInfo>("ClothInsertInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			// Resetting first means that a slot missing from short data reads as 0, not as a value
			// left by the last user.
			reset();
			unserialize_stream(stream);
			id = m_field_list[0].int32_value;
			index = m_field_list[1].int32_value;
		}
	} // end of class ClothInsertInfo
}
