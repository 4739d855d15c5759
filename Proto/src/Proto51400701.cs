/*
 * Describes a player's title state in seven slots: two ints, three int lists (type code 101), a
 * list of ProtoLimitTimeLabel messages (type code 108) and one nested ProtoFightPro (type code 8).
 * This instance owns its pooled child messages: reset disposes each limit-time label and resets
 * prop_list in place, and Deserialize disposes the old prop_list before adopting the one
 * unserialize_stream produced. Serialize binds every slot to the current members before
 * serialize_stream runs, and Dispose returns the whole message to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;




namespace Proto
{
// 称号链表(32)

	public class Proto51400701: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int  cur_label_id;	// 当前称号（当0没有称号）
		public System.Collections.Generic.List<int> permant_label_list = new System.Collections.Generic.List<int>();	// 永久称号列表
		public System.Collections.Generic.List<ProtoLimitTimeLabel> limit_time_label_list = new System.Collections.Generic.List<ProtoLimitTimeLabel>();	// 限时称号列表
		/// <summary>
		/// Taken from the ProtoFactory pool at construction; reset recreates it the same way if it
		/// has become null.
		/// </summary>
		public ProtoFightPro  prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;	// 称号加成属性
		public System.Collections.Generic.List<int> unshown_list = new System.Collections.Generic.List<int>();	// 不显示的称号ID列表
		public System.Collections.Generic.List<int> func_label_list = new System.Collections.Generic.List<int>();	// 功能称号列表
		public int  custom_label_id;	// 自定义称号


		public Proto51400701() {
			m_field_size = (ulong)7;
			init_fields();
			reset();
			
		}
				
		//@brief 每次从对象池创建或取出的实例都会调用该方法；
		//@brief 与构造函数的区别是，构造函数只有new的时候才执行；
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_label_id = 0;
			field = m_field_list[1];
			field.field_type = 101;
			permant_label_list.Clear();
			if(field.object_value == null) {
				field.object_value = permant_label_list;
			} else {
				(field.object_value as IList).Clear();
			}
			// Each label is disposed back to its pool before the list is cleared, because clearing
			// alone would drop the references without recycling them.
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoLimitTimeLabel";
			if(limit_time_label_list != null && limit_time_label_list.Count > 0) {
				for(int index=0; index<limit_time_label_list.Count; ++index)
				{
					limit_time_label_list[index].Dispose();
				}
				limit_time_label_list.Clear();
			}
			// After a Deserialize the slot is null, so this binds it to the member list; otherwise
			// the list it still holds is emptied.
			if(field.object_value == null) {
				field.object_value = limit_time_label_list;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoFightPro";
			if(prop_list != null) {
				prop_list.reset();
			} else {
				prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			// Bound after the reset-or-create branch, so the slot points at the live prop_list
			// whichever branch ran.
			field.object_value = prop_list;
			field = m_field_list[4];
			field.field_type = 101;
			unshown_list.Clear();
			if(field.object_value == null) {
				field.object_value = unshown_list;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[5];
			field.field_type = 101;
			func_label_list.Clear();
			if(field.object_value == null) {
				field.object_value = func_label_list;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			custom_label_id = 0;
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400701>("Proto51400701", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = cur_label_id;
			m_field_list[1].object_value = permant_label_list;
			m_field_list[2].object_value = limit_time_label_list;
			m_field_list[3].object_value = prop_list;
			m_field_list[4].object_value = unshown_list;
			m_field_list[5].object_value = func_label_list;
			m_field_list[6].int32_value = custom_label_id;
			serialize_stream(stream);
		}
				
		//@brief 反序列化
		//@para stream 将制定tcp流数据反序列化为成员变量
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			cur_label_id = field.int32_value;
			field = m_field_list[1];
			permant_label_list = (field.object_value as List<global::System.Int32>);
			field.object_value = null;
			field = m_field_list[2];
			// Elements are copied into limit_time_label_list, which reset emptied, and the
			// received list is then cleared so each label is referenced only from the member list.
			list = field.object_value as IList;
			field.object_value = null;
			if(list != null)
			{
				for(int index=0; index<list.Count; ++index)
					limit_time_label_list.Add( list[index] as ProtoLimitTimeLabel );
				list.Clear();
			}
			field = m_field_list[3];
			// The old prop_list goes back to its pool before the deserialized instance in slot 3
			// replaces it, and the slot is nulled so it does not keep a second reference.
			if(prop_list != null)
			{
				prop_list.Dispose();
			}
			prop_list= field.object_value as ProtoFightPro;
			field.object_value = null;
			field = m_field_list[4];
			unshown_list = (field.object_value as List<global::System.Int32>);
			field.object_value = null;
			field = m_field_list[5];
			func_label_list = (field.object_value as List<global::System.Int32>);
			field.object_value = null;
			field = m_field_list[6];
			custom_label_id = field.int32_value;
		}
#endregion
	};
}
