using System;

namespace Proto
{
	/// <summary>
	/// Request: type 1 sets the stone of bag slot pkg_index into socket hole_index (1 to 5); type 2
	/// takes the stone of that socket back into the bag.
	/// </summary>
	public class Proto11401722 : ProtoMessage, IDisposable, IObjectInPool {
		public int pkg_index;
		public int hole_index;
		public int type;

		public Proto11401722() : base() {
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_pkg_index = m_field_list[0];
			field_pkg_index.field_type = 1;
			field_pkg_index.int32_value = 0;
			pkg_index = 0;

			ProtoField field_hole_index = m_field_list[1];
			field_hole_index.field_type = 1;
			field_hole_index.int32_value = 0;
			hole_index = 0;

			ProtoField field_type = m_field_list[2];
			field_type.field_type = 1;
			field_type.int32_value = 0;
			type = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto11401722>("Proto11401722", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = pkg_index;
			m_field_list[1].int32_value = hole_index;
			m_field_list[2].int32_value = type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			pkg_index = m_field_list[0].int32_value;
			hole_index = m_field_list[1].int32_value;
			type = m_field_list[2].int32_value;
		}
	} // end of class Proto11401722
}
