/*
 * Four-slot message: slot 0 holds a repeated list of daily-charge entries, slots 1 and 2 hold the
 * has_gold and index counters, and slot 3 holds an activity-info submessage. Here the list comes
 * before the submessage, unlike most of the sibling messages. reset disposes the list entries,
 * zeroes the counters and resets the submessage. Deserialize moves the decoded list entries into
 * reward and adopts the decoded submessage.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	领取额外重充奖励 50105656
	*@param	PActDailyChargeSt	&reward	奖励
	*@param	u32	has_gold	是否已经领取
	*@param	u32	index	领取档次
	*@param	ProtoBaseAct	&activity_info	活动消息
	**/
	public class Proto50105656 : ProtoMessage, System.IDisposable, IObjectInPool {
		public List<PActDailyChargeSt>	reward = new List<PActDailyChargeSt>();
		public int	has_gold;
		public int	index;
		/// <summary>
		/// A pooled instance from the start, so activity_info is non-null for reset and
		/// Deserialize.
		/// </summary>
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;

		/**
		*@brief Proto50105656构造函数
		**/
		public Proto50105656() {
			m_field_size = 4;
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
			field.field_type_name = "PActDailyChargeSt";
			// Entries are disposed before clearing, so each pooled PActDailyChargeSt returns to
			// the factory.
			if (reward != null && reward.Count > 0) {
				for (int i=0; i<reward.Count; ++i) {
					reward[i].Dispose();
				}
				reward.Clear();
			}
			// A null slot means Deserialize detached it, and the member list is rebound; otherwise
			// the list still held is emptied.
			if (field.object_value == null) {
				field.object_value = reward;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			has_gold = (int)(field.int32_value);

			field = m_field_list[2];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			index = (int)(field.int32_value);

			field = m_field_list[3];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_message);
			field.field_type_name = "ProtoBaseAct";
			if (activity_info != null) {
				activity_info.reset();
			} else {
				activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field.object_value = activity_info;

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105656", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			// Slot indices here must match reset and Deserialize: the list is at 0 and the
			// submessage at 3.
			m_field_list[0].object_value = reward;
			m_field_list[1].int32_value = has_gold;
			m_field_list[2].int32_value = index;
			m_field_list[3].object_value = activity_info;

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
			// Decoded entries are appended to reward in stream order; with no decoded list, reward
			// stays empty.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					reward.Add(list[i] as PActDailyChargeSt);
				}
				list.Clear();
			}

			field = m_field_list[1];
			has_gold = (int)(field.int32_value);

			field = m_field_list[2];
			index = (int)(field.int32_value);

			field = m_field_list[3];
			// The old activity_info is disposed, and the member then takes the decoded object from
			// slot 3.
			if (activity_info != null) {
				activity_info.Dispose();
			}
			activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

		}
	}
}
