namespace Proto {
	/**
	*@brief	永久超值返回领奖请求 10105626
	*@param	u32	index	领奖位置
	**/
	public class Proto10105626 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int	index;

		/**
		*@brief Proto10105626构造函数
		**/
		public Proto10105626() {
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
			index = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto10105626", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = index;

			serialize_stream(stream);
		}

		/**
		*@brief 反序列化
		**/
		public override void Deserialize(ProtoReaderStream stream) {
			// Zeroing before decoding keeps a stale index from a recycled instance out of a
			// message whose stream omits the field.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			index = (int)(field.int32_value);

		}
	}
}
