/*
 * Single-slot message carrying a repeated list of ProtoThreeObj entries in slot 0. reset disposes
 * the previous entries and rebinds or empties the slot. Serialize writes the current info list.
 * Deserialize appends the decoded entries to info and then detaches the decoded list from the
 * slot.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	活动详情 80105603
	*@param	ProtoThreeObj	&info	info[0] 消息内容（[0]多选：第一个值随便，后面两个为组号 [1]单选：第一个值为按钮状态，后两个值为组号）
	**/
	public class Proto80105603 : ProtoMessage, System.IDisposable, IObjectInPool {
		public List<ProtoThreeObj>	info = new List<ProtoThreeObj>();

		/**
		*@brief Proto80105603构造函数
		**/
		public Proto80105603() {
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
			field.field_type_name = "ProtoThreeObj";
			// Each old ProtoThreeObj is disposed before the clear, so it goes back to the pool.
			if (info != null && info.Count > 0) {
				for (int i=0; i<info.Count; ++i) {
					info[i].Dispose();
				}
				info.Clear();
			}
			// When Deserialize has nulled the slot, info is rebound; otherwise the list already in
			// the slot is emptied.
			if (field.object_value == null) {
				field.object_value = info;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto80105603", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = info;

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
			// Entries are appended to info in stream order, and the decoded list is then cleared.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					info.Add(list[i] as ProtoThreeObj);
				}
				list.Clear();
			}

		}
	}
}
