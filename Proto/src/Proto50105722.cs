/*
 * Single-slot message holding a repeated list of ProtoItem entries. reset disposes the old items
 * and rebinds or empties the slot. Serialize points the slot at rewards before writing.
 * Deserialize moves the decoded items into rewards and detaches the decoded list from the slot.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	神秘礼盒打开奖励 50105722
	*@param	ProtoItem	&rewards	奖励
	**/
	public class Proto50105722 : ProtoMessage, System.IDisposable, IObjectInPool {
		public List<ProtoItem>	rewards = new List<ProtoItem>();

		/**
		*@brief Proto50105722构造函数
		**/
		public Proto50105722() {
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
			field.field_type_name = "ProtoItem";
			// Each previous item is disposed before clearing, so pooled items return to the
			// factory instead of piling up in the list.
			if (rewards != null && rewards.Count > 0) {
				for (int i=0; i<rewards.Count; ++i) {
					rewards[i].Dispose();
				}
				rewards.Clear();
			}
			// A null slot, left by an earlier Deserialize, is rebound to rewards; otherwise the
			// list still in the slot is emptied.
			if (field.object_value == null) {
				field.object_value = rewards;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105722", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = rewards;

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
			// Items are appended in stream order; when the slot held no list, rewards stays empty
			// after reset.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					rewards.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}

		}
	}
}
