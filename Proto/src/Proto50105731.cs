/*
 * Three-slot message: an activity-info submessage, a repeated list of discount-shop entries, and
 * the reset_limit counter. reset resets the submessage in place, disposes the old list entries,
 * and zeroes the counter. Serialize binds the members to slots 0 to 2 before writing. Deserialize
 * adopts the decoded submessage, appends the decoded entries, and reads the counter.
 */
using System.Collections.Generic;
namespace Proto {
	/**
	*@brief	折扣商店物品列表 50105731
	*@param	ProtoBaseAct	&activity_info	活动消息
	*@param	ProtoDiscShopItmes	&items	物品列表
	*@param	u32	reset_limit	重置次数
	**/
	public class Proto50105731 : ProtoMessage, System.IDisposable, IObjectInPool {
		public ProtoBaseAct activity_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
		public List<ProtoDiscShopItmes>	items = new List<ProtoDiscShopItmes>();
		public int	reset_limit;

		/**
		*@brief Proto50105731构造函数
		**/
		public Proto50105731() {
			m_field_size = 3;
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
			field.field_type_name = "ProtoDiscShopItmes";
			// The old entries are disposed before clearing, so each ProtoDiscShopItmes returns to
			// the pool.
			if (items != null && items.Count > 0) {
				for (int i=0; i<items.Count; ++i) {
					items[i].Dispose();
				}
				items.Clear();
			}
			// Rebinding happens only when Deserialize left this slot null; otherwise the held list
			// is cleared.
			if (field.object_value == null) {
				field.object_value = items;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = (ulong)(ProtoMessage.ENUM_FIELD_TYPE.ft_packed_uint32);
			field.int32_value = 0;
			reset_limit = (int)(field.int32_value);

		}

		/**
		*@brief 对象资源释放
		**/
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance("Proto50105731", this);
		}

		/**
		*@brief 序列化
		**/
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = activity_info;
			m_field_list[1].object_value = items;
			m_field_list[2].int32_value = reset_limit;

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
			// The pre-decode activity_info is disposed before the member takes the object decoded
			// into slot 0.
			if (activity_info != null) {
				activity_info.Dispose();
			}
			activity_info = field.object_value as ProtoBaseAct;
			field.object_value = null;

			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Entries are appended to items in stream order, and the decoded list is then emptied.
			if (list != null) {
				for (int i=0; i<list.Count; ++i) {
					items.Add(list[i] as ProtoDiscShopItmes);
				}
				list.Clear();
			}

			field = m_field_list[2];
			reset_limit = (int)(field.int32_value);

		}
	}
}
