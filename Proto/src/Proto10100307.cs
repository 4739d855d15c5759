/*
 * Pairs a long role ID (slot 0, type code 2) with an int source type (slot 1, type code 1). Each
 * member's slot index must stay the same in reset, Serialize and Deserialize, or values land in
 * the wrong member. Deserialize resets before unserialize_stream so values from an earlier pooled
 * use are cleared first. Dispose recycles the instance through ProtoFactory.
 */
using System;
using Proto;




namespace Proto
{
	public class Proto10100307: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long  role_id;	// 申请添加的角色ID
		public int  type;	// 申请来源类型（1.我的-》》好友，2.竞技场，3，在线看到，4.聊天-》》更多）


		public Proto10100307() {
			// Two, matching the two slots that reset indexes.
			m_field_size = (ulong)2;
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
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100307>("Proto10100307", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = type;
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
			field = m_field_list[1];
			type = field.int32_value;
		}
#endregion
	};
}
