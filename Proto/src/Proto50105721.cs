/*
 * Ten-slot message for an activity view: an activity-info submessage, a list of reward entries,
 * four cost counters, three text values and an item id. The slot order differs from the
 * declaration order: rewards sits in slot 1, ahead of the four counters in slots 2 through 5. The
 * strings use slots 6 to 8 and id uses slot 9. reset, Serialize and Deserialize all index by this
 * slot mapping. Deserialize adopts the decoded submessage, moves the list entries, and copies the
 * scalar values.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	神秘礼盒 50105721
	*@param	ProtoBaseAct	&info	活动信息
	*@param	u32	open_value	开启一次需要缘分点
	*@param	u32	current_value	当前拥有缘分点
	*@param	u32	draw_one_cost	单次抽取需要
	*@param	u32	draw_ten_cost	十次抽取需要
	*@param	ProtoBurRefiTre	&rewards	物品列表
	*@param	string	position	位置
	*@param	string	rotationAngle	旋转角度
	*@param	string	size	目标大小
	*@param	u32	id	物品ID
	**/
	public class Proto50105721 : ProtoMessage, System.IDisposable, IObjectInPool {
		/// <summary>
		/// A pooled instance at construction, so reset can reset it in place.
		/// </summary>
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public int	open_value;
		public int	current_value;
		public int	draw_one_cost;
		public int	draw_ten_cost;
		public List<ProtoBurRefiTre>	rewards = new List<ProtoBurRefiTre>();
		/// <summary>
		/// The string fields start as "" and reset sets them to "" again, so they are non-null
		/// before any decode.
		/// </summary>
		public string	position = "";
		public string	rotation_angle = "";
		public string	size = "";
		public int	id;

		/**
		*@brief Proto50105721构造函数
		**/
		public Proto50105721() {
			// Ten slots, indices 0 to 9, matching the highest index used below.
			m_field_size = 10;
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
			if (activity_info != null) {
				activity_info.reset();
			} else {
				activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field.object_value = activity_info;

			field = m_field_list[1];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_message);
			field.field_type_name = "ProtoBurRefiTre";
			// Reward entries are disposed before the list is cleared, returning each
			// ProtoBurRefiTre to its pool.
			if (rewards != null && rewards.Count > 0) {
				for (int i=0; i<rewards.Count; ++i) {
					rewards[i].Dispose();
				}
				rewards.Clear();
			}
			// The list is rebound when a previous Deserialize nulled the slot; otherwise the list
			// it holds is emptied.
			if (field.object_value == null) {
				field.object_value = rewards;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			open_value = (int)(field.int32_value);

			field = m_field_list[3];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			current_value = (int)(field.int32_value);

			field = m_field_list[4];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			draw_one_cost = (int)(field.int32_value);

			field = m_field_list[5];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			draw_ten_cost = (int)(field.int32_value);

			// The three text values use bytes slots with string_value, and each is reset to ""
			// just as counters are reset to 0.
			field = m_field_list[6];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_bytes);
			field.string_value = "";
			position = (string)(field.string_value);

			field = m_field_list[7];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_bytes);
			field.string_value = "";
			rotation_angle = (string)(field.string_value);

			field = m_field_list[8];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_bytes);
			field.string_value = "";
			size = (string)(field.string_value);

			field = m_field_list[9];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			id = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105721", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			// Note that rewards goes to slot 1 and the counters to slots 2 to 5, following the
			// slot mapping rather than the member order.
			m_field_list[0].object_value = activity_info;
			m_field_list[1].object_value = rewards;
			m_field_list[2].int32_value = open_value;
			m_field_list[3].int32_value = current_value;
			m_field_list[4].int32_value = draw_one_cost;
			m_field_list[5].int32_value = draw_ten_cost;
			m_field_list[6].string_value = position;
			m_field_list[7].string_value = rotation_angle;
			m_field_list[8].string_value = size;
			m_field_list[9].int32_value = id;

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
			// The earlier activity_info is disposed and replaced by the decoded object in slot 0.
			if (activity_info != null) {
				activity_info.Dispose();
			}
			activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Decoded rewards are appended in stream order, and the decoded list is then cleared.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					rewards.Add(list[i] as ProtoBurRefiTre);
				}
				list.Clear();
			}

			field = m_field_list[2];
			open_value = (int)(field.int32_value);

			field = m_field_list[3];
			current_value = (int)(field.int32_value);

			field = m_field_list[4];
			draw_one_cost = (int)(field.int32_value);

			field = m_field_list[5];
			draw_ten_cost = (int)(field.int32_value);

			// The strings are copied from string_value, so they read "" unless the decode wrote
			// them.
			field = m_field_list[6];
			position = (string)(field.string_value);

			field = m_field_list[7];
			rotation_angle = (string)(field.string_value);

			field = m_field_list[8];
			size = (string)(field.string_value);

			field = m_field_list[9];
			id = (int)(field.int32_value);

		}
	}
}
