/*
 * Seven-slot message that combines an activity-info submessage, two cost counters, two repeated
 * submessage lists and two step counters. The slot indices follow the declaration order: 0
 * act_info, 1 next_step_cost, 2 total_cost, 3 model_info, 4 grid_info, 5 today_step, 6 cur_steps.
 * reset, Serialize and Deserialize all rely on this mapping. reset disposes list entries and
 * zeroes the counters. Deserialize then moves the decoded objects and values into the public
 * members.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	龙虎榜信息 50105634
	*@param	ProtoBaseAct	&act_info	活动基本信息
	*@param	u32	next_step_cost	下一发需求
	*@param	u32	total_cost	总消耗
	*@param	ProtoThreeValue	&model_info	模型引索 第一个为循环 第2个为索引 第3个为位置
	*@param	ProtoGridInfo	grid_info	格子信息 第一个位置 第0为起始点，第1位置为可停留点 第2为消耗级别 第三位为停留描述1,第四位为停留描述2 第5为奖励的图标
	*@param	u32	today_step	今日步数
	*@param	u32	cur_steps	总步数
	**/
	public class Proto50105634 : ProtoMessage, System.IDisposable, IObjectInPool {
		/// <summary>
		/// Starts as a pooled instance, so reset and Deserialize can always act on it without
		/// allocating first.
		/// </summary>
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public int	next_step_cost;
		public int	total_cost;
		public List<ProtoThreeValue>	model_info = new List<ProtoThreeValue>();
		public List<ProtoGridInfo>	grid_info = new List<ProtoGridInfo>();
		public int	today_step;
		public int	cur_steps;

		/**
		*@brief Proto50105634构造函数
		**/
		public Proto50105634() {
			// Seven matches the highest slot index, 6, that reset and Serialize touch.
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
			next_step_cost = (int)(field.int32_value);

			field = m_field_list[2];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			total_cost = (int)(field.int32_value);

			field = m_field_list[3];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_message);
			field.field_type_name = "ProtoThreeValue";
			// The model entries are disposed before the clear, so each pooled ProtoThreeValue goes
			// back to the factory.
			if (model_info != null && model_info.Count > 0) {
				for (int i=0; i<model_info.Count; ++i) {
					model_info[i].Dispose();
				}
				model_info.Clear();
			}
			// If Deserialize detached this slot, the slot is rebound to model_info; otherwise the
			// list it already holds is emptied.
			if (field.object_value == null) {
				field.object_value = model_info;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[4];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_repeated_message);
			field.field_type_name = "ProtoGridInfo";
			// The grid entries are recycled the same way, and the slot below is rebound or emptied
			// the same way.
			if (grid_info != null && grid_info.Count > 0) {
				for (int i=0; i<grid_info.Count; ++i) {
					grid_info[i].Dispose();
				}
				grid_info.Clear();
			}
			if (field.object_value == null) {
				field.object_value = grid_info;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

			// Both step counters start at 0, so a decode that skips them leaves 0 rather than a
			// count from earlier use.
			field = m_field_list[5];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			today_step = (int)(field.int32_value);

			field = m_field_list[6];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			cur_steps = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105634", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			// Each member is written into its slot index here; reordering these lines without
			// changing reset and Deserialize would put values in the wrong slots.
			m_field_list[0].object_value = act_info;
			m_field_list[1].int32_value = next_step_cost;
			m_field_list[2].int32_value = total_cost;
			m_field_list[3].object_value = model_info;
			m_field_list[4].object_value = grid_info;
			m_field_list[5].int32_value = today_step;
			m_field_list[6].int32_value = cur_steps;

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
			// The pre-decode act_info is disposed, and the member then takes the decoded object
			// from slot 0.
			if (act_info != null) {
				act_info.Dispose();
			}
			act_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

			field = m_field_list[1];
			next_step_cost = (int)(field.int32_value);

			field = m_field_list[2];
			total_cost = (int)(field.int32_value);

			field = m_field_list[3];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Decoded model entries are appended in stream order, and the decoded list is then
			// cleared and detached from the slot.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					model_info.Add(list[i] as ProtoThreeValue);
				}
				list.Clear();
			}

			field = m_field_list[4];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Grid entries are moved the same way; an absent list leaves grid_info empty after
			// reset.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					grid_info.Add(list[i] as ProtoGridInfo);
				}
				list.Clear();
			}

			field = m_field_list[5];
			today_step = (int)(field.int32_value);

			field = m_field_list[6];
			cur_steps = (int)(field.int32_value);

		}
	}
}
