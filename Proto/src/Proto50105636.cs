/*
 * Seven-slot message mixing three single submessages, two counters, a list of strings and a
 * repeated submessage list. Slots are 0 act_info, 1 total_value, 2 model_info, 3 flag_le, 4
 * reward_info, 5 icons, 6 model_message. reset re-initializes each submessage and empties the
 * lists. Serialize binds every member to its slot before writing. Deserialize disposes the
 * previous submessages, takes the decoded ones, and moves or adopts the decoded lists.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	累计返利信息 50105636
	*@param	ProtoBaseAct	&act_info	活动信息
	*@param	u32	total_value	单个总值
	*@param	ProtoThreeObj	&model_info	玩家队列引索，车牌位置，状态
	*@param	u32	flag_le	当天剩余车牌
	*@param	ProtoActReward	&reward_info	奖励信息
	*@param	string	icons	status = 0 不可领取 status = 1 可领取 后面为前往时跳转的界面index
	*@param	ProtoThreeValue	model_message	全部累计返利玩家信息ProtoThreeValue.first_value 物品类型 ProtoThreeValue.second_value 数量 ProtoThreeValue.third_value 名称
	**/
	public class Proto50105636 : ProtoMessage, System.IDisposable, IObjectInPool {
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public int	total_value;
		/// <summary>
		/// Created from the pool at construction, so reset can call reset on it rather than
		/// allocating.
		/// </summary>
		public ProtoThreeObj model_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		public int	flag_le;
		/// <summary>
		/// Likewise pre-created, so every fresh message has a non-null reward_info before any
		/// decode.
		/// </summary>
		public ProtoActReward reward_info = ProtoFactory.Instance().create_instance("ProtoActReward") as ProtoActReward;
		/// <summary>
		/// Strings are not pooled objects, so reset only clears this list and does not dispose its
		/// elements.
		/// </summary>
		public List<string>	icons = new List<string>();
		public List<ProtoThreeValue>	model_message = new List<ProtoThreeValue>();

		/**
		*@brief Proto50105636构造函数
		**/
		public Proto50105636() {
			m_field_size = 7;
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
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			total_value = (int)(field.int32_value);

			// Slot 2 is a single submessage, not a list, so the existing instance is reset in
			// place and bound to the slot.
			field = m_field_list[2];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_message);
			field.field_type_name = "ProtoThreeObj";
			if (model_info != null) {
				model_info.reset();
			} else {
				model_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
			}
			field.object_value = model_info;

			field = m_field_list[3];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			flag_le = (int)(field.int32_value);

			field = m_field_list[4];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_message);
			field.field_type_name = "ProtoActReward";
			if (reward_info != null) {
				reward_info.reset();
			} else {
				reward_info = ProtoFactory.Instance().create_instance("ProtoActReward") as ProtoActReward;
			}
			field.object_value = reward_info;

			// The string list is a repeated bytes slot and carries no type name, unlike the
			// message slots.
			field = m_field_list[5];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_bytes);
			icons.Clear();
			if (field.object_value == null) {
				field.object_value = icons;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

			// Model message entries are disposed before clearing so each pooled ProtoThreeValue is
			// recycled.
			field = m_field_list[6];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_message);
			field.field_type_name = "ProtoThreeValue";
			if (model_message != null && model_message.Count > 0) {
				for (int i=0; i<model_message.Count; ++i) {
					model_message[i].Dispose();
				}
				model_message.Clear();
			}
			if (field.object_value == null) {
				field.object_value = model_message;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105636", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = act_info;
			m_field_list[1].int32_value = total_value;
			m_field_list[2].object_value = model_info;
			m_field_list[3].int32_value = flag_le;
			m_field_list[4].object_value = reward_info;
			m_field_list[5].object_value = icons;
			m_field_list[6].object_value = model_message;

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
			if (act_info != null) {
				act_info.Dispose();
			}
			act_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

			field = m_field_list[1];
			total_value = (int)(field.int32_value);

			field = m_field_list[2];
			// The model_info held before decoding is disposed first, then replaced by the decoded
			// object from slot 2.
			if (model_info != null) {
				model_info.Dispose();
			}
			model_info = field.object_value as ProtoThreeObj;
			field.object_value = null;

			field = m_field_list[3];
			flag_le = (int)(field.int32_value);

			field = m_field_list[4];
			// reward_info follows the same dispose-then-adopt step as act_info and model_info.
			if (reward_info != null) {
				reward_info.Dispose();
			}
			reward_info = field.object_value as ProtoActReward;
			field.object_value = null;

			// Unlike the message lists, icons adopts the decoded list object itself instead of
			// having its elements copied in.
			field = m_field_list[5];
			icons = field.object_value as List<string>;
			field.object_value = null;

			field = m_field_list[6];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Decoded entries are appended to model_message in order, and the decoded list is then
			// cleared.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					model_message.Add(list[i] as ProtoThreeValue);
				}
				list.Clear();
			}

		}
	}
}
