/*
 * A one-field message whose status travels in slot 0 as a packed unsigned 32-bit value. The public
 * field is copied into the slot on Serialize and read back after decoding in Deserialize. Dispose
 * recycles the object through ProtoFactory.
 */
namespace Proto {
	/**
	*@brief	神秘礼盒开启 10105647
	*@param	u32	status	状态
	**/
	public class Proto10105647 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int	status;

		/**
		*@brief Proto10105647构造函数
		**/
		public Proto10105647() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		/**
		*@brief 实例重置
		**/
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			status = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto10105647", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			// The slot and the public field are separate copies, so changes to status reach the
			// stream only through this assignment.
			m_field_list[0].int32_value = status;

			serialize_stream(stream);
		}

		/**
		*@brief 反序列化
		**/
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			status = (int)(field.int32_value);

		}
	}
}
