/*
 * Holds five ints (attr_type, index, value, color, sub) in slots 0 to 4 of m_field_list, each
 * typed 1 (TYPE_INT32). Serialize copies the fields into the slots and calls serialize_stream;
 * Deserialize zeroes all of them with reset, lets unserialize_stream fill the slots and copies
 * them back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// A wash attribute of an equipment slot, laid out as its sibling ProtoEquipPolishAttrInfo.
	/// </summary>
	public class ProtoWashAttr : ProtoMessage, IDisposable, IObjectInPool {
		public int attr_type;
		public int index;
		public int value;
		public int color;
		public int sub;

		/// <summary>
		/// reset touches slots 0 to 4, so the size set here cannot be lower than 5.
		/// </summary>
		public ProtoWashAttr() : base() {
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_attr_type = m_field_list[0];
			field_attr_type.field_type = 1;
			field_attr_type.int32_value = 0;
			attr_type = 0;

			ProtoField field_index = m_field_list[1];
			field_index.field_type = 1;
			field_index.int32_value = 0;
			index = 0;

			ProtoField field_value = m_field_list[2];
			field_value.field_type = 1;
			field_value.int32_value = 0;
			value = 0;

			ProtoField field_color = m_field_list[3];
			field_color.field_type = 1;
			field_color.int32_value = 0;
			color = 0;

			ProtoField field_sub = m_field_list[4];
			field_sub.field_type = 1;
			field_sub.int32_value = 0;
			sub = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoWashAttr>("ProtoWashAttr", this);
		}

		/// <summary>
		/// Slot positions here must match those in reset and Deserialize, or a value such as color
		/// would be read back into another field.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = attr_type;
			m_field_list[1].int32_value = index;
			m_field_list[2].int32_value = value;
			m_field_list[3].int32_value = color;
			m_field_list[4].int32_value = sub;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			attr_type = m_field_list[0].int32_value;
			index = m_field_list[1].int32_value;
			value = m_field_list[2].int32_value;
			color = m_field_list[3].int32_value;
			sub = m_field_list[4].int32_value;
		}
	} // end of class ProtoWashAttr
}
