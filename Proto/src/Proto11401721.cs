using System;

namespace Proto
{
	/// <summary>
	/// Request: raise the cloak's level by one.
	/// </summary>
	public class Proto11401721 : ProtoMessage, IDisposable, IObjectInPool {
		public Proto11401721() : base() {
			m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset() {
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto11401721>("Proto11401721", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
		}
	} // end of class Proto11401721
}
