/*
 * Bundles an int request type with a list of long role IDs in two slots. Slot 1 (type code 102)
 * stores a List object, not a scalar: reset binds it to role_id if it is null and otherwise
 * empties the list it holds, and Serialize binds it again so serialize_stream sees the current
 * role_id. After unserialize_stream, Deserialize adopts the slot's list as role_id and sets the
 * slot to null, leaving role_id as the sole holder until reset rebinds it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;




namespace Proto
{
	public class Proto10100310: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int  respone_type;	// 请求类型：10.战斗，11一键vip
		public System.Collections.Generic.List<long> role_id = new System.Collections.Generic.List<long>();	// 角色ID（号数组）


		public Proto10100310() {
			m_field_size = (ulong)2;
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
			respone_type = 0;
			field = m_field_list[1];
			field.field_type = 102;
			role_id.Clear();
			if(field.object_value == null) {
				field.object_value = role_id;
			} else {
				(field.object_value as IList).Clear();
			}
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100310>("Proto10100310", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = respone_type;
			m_field_list[1].object_value = role_id;
			serialize_stream(stream);
		}
				
		//@brief 反序列化
		//@para stream 将制定tcp流数据反序列化为成员变量
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			respone_type = field.int32_value;
			field = m_field_list[1];
			role_id = (field.object_value as List<global::System.Int64>);
			field.object_value = null;
		}
#endregion
	};
}
