/*
 * A one-field message carrying first_type in slot 0 as a packed unsigned 32-bit value. Serialize
 * copies the field into the slot and writes. Deserialize zeroes the slot, decodes, and reads it
 * back. Dispose recycles the object through the factory pool.
 */
namespace Proto {
	/**
	*@brief	限时寻宝一键开 50105649
	*@param	u32	first_type	第一部寻宝（一或十）
	**/
	public class Proto50105649 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int	first_type;

		/**
		*@brief Proto50105649构造函数
		**/
		public Proto50105649() {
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
			first_type = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105649", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = first_type;

			serialize_stream(stream);
		}

		/**
		*@brief 反序列化
		**/
		public override void Deserialize(ProtoReaderStream stream) {
			// Calling reset first keeps a first_type from a previous use of this pooled object out
			// of a message that lacks the field.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			first_type = (int)(field.int32_value);

		}
	}
}
