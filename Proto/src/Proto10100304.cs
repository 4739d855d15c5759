/*
 * Wraps one long role ID in field slot 0 with type code 2. Serialize copies role_id into
 * int64_value before serialize_stream runs. Deserialize calls reset so a pooled instance starts
 * from zero, then reads the slot back. The constructor's m_field_size of 1 matches the single slot
 * that reset touches.
 */
using System;
using Proto;




namespace Proto
{
	public class Proto10100304: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long  role_id;	// 添加好友角色ID


		public Proto10100304() {
			m_field_size = (ulong)1;
			init_fields();
			reset();
			
		}
				
		//@brief 每次从对象池创建或取出的实例都会调用该方法；
		//@brief 与构造函数的区别是，构造函数只有new的时候才执行；
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100304>("Proto10100304", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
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
			role_id = field.int64_value;
		}
#endregion
	};
}
