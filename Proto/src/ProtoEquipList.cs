using System;

namespace Proto
{
	/// <summary>
	/// No field of this message is known; it is read as an empty message and its bytes are stepped
	/// over.
	/// </summary>
	public class ProtoEquipList : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoEquipList() : base() {
			m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset() {
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoEquipList>("ProtoEquipList", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
		}
	} // end of class ProtoEquipList
}
