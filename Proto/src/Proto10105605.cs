/*
 * Two integer values, first_type and oper_type, travel in a two-slot message that ProtoFactory
 * pools. Serialize copies the public fields into slots 0 and 1 before writing. Deserialize zeroes
 * both slots, decodes the stream, and copies the slot values back out. Dispose hands the object
 * back to the pool instead of freeing it.
 */
namespace Proto {
	/**
	*@brief	限时偶像赞助成功控制 10105605
	*@param	u32	first_type	第一档次
	*@param	u32	oper_type	是否操作，是为1，否为0
	**/
	public class Proto10105605 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int	first_type;
		public int	oper_type;

		/**
		*@brief Proto10105605构造函数
		**/
		public Proto10105605() {
			// The slot count is set before init_fields, and reset then indexes slots 0 and 1, so
			// this count must be at least 2.
			m_field_size = 2;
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
			first_type = (int)(field.int32_value);

			field = m_field_list[1];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			oper_type = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto10105605", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = first_type;
			m_field_list[1].int32_value = oper_type;

			serialize_stream(stream);
		}

		/**
		*@brief 反序列化
		**/
		public override void Deserialize(ProtoReaderStream stream) {
			// Resetting first means a slot the decode does not write reads as 0, not as a value
			// left from earlier use of this pooled object.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			first_type = (int)(field.int32_value);

			field = m_field_list[1];
			oper_type = (int)(field.int32_value);

		}
	}
}
