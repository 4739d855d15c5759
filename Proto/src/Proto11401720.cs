/*
 * A request with no slots, so Serialize writes zero bytes and Deserialize reads none.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Request: the cloak's state.
	/// </summary>
	public class Proto11401720 : ProtoMessage, IDisposable, IObjectInPool {
		public Proto11401720() : base() {
			// init_fields sizes the slot array from m_field_size, so this must be set first; here
			// the array stays empty.
			m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset() {
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto11401720>("Proto11401720", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
		}
	} // end of class Proto11401720
}
