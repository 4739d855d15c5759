/*
 * Carries an activity-info submessage and a list of return-reward entries, with slot 0 as a
 * message and slot 1 as a repeated message. reset disposes old entries and rebinds the slots.
 * Serialize refreshes the slot references before writing. Deserialize moves the decoded objects
 * from the slots into the public members, then nulls the slots.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	永久超值返回信息 50105627
	*@param	ProtoBaseAct	&act_info	活动信息
	*@param	SuperReturnReward	reward_info	奖励信息
	**/
	public class Proto50105627 : ProtoMessage, System.IDisposable, IObjectInPool {
		/// <summary>
		/// The member starts out as a factory-created instance rather than null, so reset can call
		/// reset on it directly.
		/// </summary>
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public List<SuperReturnReward>	reward_info = new List<SuperReturnReward>();

		/**
		*@brief Proto50105627构造函数
		**/
		public Proto50105627() {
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
			field.field_type_name = "SuperReturnReward";
			// Entries are disposed one by one before the clear, so pooled reward objects are
			// recycled and not just unreferenced.
			if (reward_info != null && reward_info.Count > 0) {
				for (int i=0; i<reward_info.Count; ++i) {
					reward_info[i].Dispose();
				}
				reward_info.Clear();
			}
			// The slot is null only after a previous Deserialize detached it; in that case the
			// member list is rebound.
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
			ProtoFactory.Instance().recycle_instance("Proto50105627", this);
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
			// The earlier act_info is handed to Dispose before it is replaced by the object the
			// decode left in slot 0.
			if (act_info != null) {
				act_info.Dispose();
			}
			act_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// When the slot held no list, reward_info stays empty, as reset left it.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					reward_info.Add(list[i] as SuperReturnReward);
				}
				list.Clear();
			}

		}
	}
}
