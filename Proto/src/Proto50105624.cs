/*
 * Decodes and encodes an activity-info submessage plus a list of reward entries. reset recycles
 * the old entries and rebinds both slots. Serialize points the slots at the current members before
 * writing. Deserialize takes the decoded objects out of the slots into the public members, leaving
 * the slots empty for the next reset.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	永久超值兑换返回 50105624
	*@param	ProtoBaseAct	&act_info	活动信息
	*@param	SuperExchangeReward	reward_info	奖励物品信息
	**/
	public class Proto50105624 : ProtoMessage, System.IDisposable, IObjectInPool {
		/// <summary>
		/// The initializer takes a pooled instance, so act_info is non-null from construction
		/// onward.
		/// </summary>
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public List<SuperExchangeReward>	reward_info = new List<SuperExchangeReward>();

		/**
		*@brief Proto50105624构造函数
		**/
		public Proto50105624() {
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
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_message);
			field.field_type_name = "ProtoBaseAct";
			if (act_info != null) {
				act_info.reset();
			} else {
				act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field.object_value = act_info;

			field = m_field_list[1];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_message);
			field.field_type_name = "SuperExchangeReward";
			// Each old entry is disposed before the list is cleared, so the entries go back to
			// their pool instead of simply being dropped.
			if (reward_info != null && reward_info.Count > 0) {
				for (int i=0; i<reward_info.Count; ++i) {
					reward_info[i].Dispose();
				}
				reward_info.Clear();
			}
			// After Deserialize has nulled this slot it is bound to reward_info again; otherwise
			// whatever list it still holds is emptied.
			if (field.object_value == null) {
				field.object_value = reward_info;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105624", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = act_info;
			m_field_list[1].object_value = reward_info;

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
			// The instance held before decoding is disposed, and then act_info takes the decoded
			// object; nulling the slot means the field list no longer shares it.
			if (act_info != null) {
				act_info.Dispose();
			}
			act_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Decoded entries are appended to reward_info in their stream order, and the decoded
			// list is cleared afterward.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					reward_info.Add(list[i] as SuperExchangeReward);
				}
				list.Clear();
			}

		}
	}
}
