/*
 * Single-slot message holding a repeated list of ProtoAdvanceScript entries. reset recycles the
 * old entries and rebinds or empties the slot. Serialize binds the member list to slot 0 before
 * writing. Deserialize moves the decoded entries into advance_script_list and nulls the slot, so
 * the next reset rebinds the member list.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	预约剧本信息 50404119
	*@param	ProtoAdvanceScript	&advance_script_list	预约剧本信息
	**/
	public class Proto50404119 : ProtoMessage, System.IDisposable, IObjectInPool {
		public List<ProtoAdvanceScript>	advance_script_list = new List<ProtoAdvanceScript>();

		/**
		*@brief Proto50404119构造函数
		**/
		public Proto50404119() {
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
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_message);
			field.field_type_name = "ProtoAdvanceScript";
			// Disposing each entry before clearing returns it to the factory pool; an empty list
			// skips the loop.
			if (advance_script_list != null && advance_script_list.Count > 0) {
				for (int i=0; i<advance_script_list.Count; ++i) {
					advance_script_list[i].Dispose();
				}
				advance_script_list.Clear();
			}
			// A null slot, from a prior Deserialize, gets advance_script_list rebound; otherwise
			// the existing list is emptied.
			if (field.object_value == null) {
				field.object_value = advance_script_list;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50404119", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = advance_script_list;

			serialize_stream(stream);
		}

		/**
		*@brief 反序列化
		**/
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;

			field = m_field_list[0];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Decoded entries keep their stream order; without a decoded list, advance_script_list
			// remains empty.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					advance_script_list.Add(list[i] as ProtoAdvanceScript);
				}
				list.Clear();
			}

		}
	}
}
