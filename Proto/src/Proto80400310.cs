/*
 * Reports the result of a team operation in three slots: two ints (type code 1) and a string (type
 * code 7). Serialize copies them into m_field_list and calls serialize_stream; Deserialize calls
 * reset, which zeroes the ints and sets the name to "", before unserialize_stream and the copy
 * back. Dispose returns the instance to the ProtoFactory pool, so it must not be used afterward.
 */
using System;
using Proto;




namespace Proto
{
	public class Proto80400310: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int  oper_type;	// 操作类型：1.加入/申请，2.邀请/自动匹配，3.离开/拒绝/踢出队伍，4.队长变更，5.跟随开启
		public int  oper_result;	// 操作结果: 1.成功，0.失败
		/// <summary>
		/// Defaults to "" rather than null, here and in reset.
		/// </summary>
		public string  oper_name = "";	// 操作者名字(或接收者)


		public Proto80400310() {
			m_field_size = (ulong)3;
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
			oper_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			oper_result = 0;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			oper_name = "";
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400310>("Proto80400310", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper_type;
			m_field_list[1].int32_value = oper_result;
			m_field_list[2].string_value = oper_name;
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
			oper_type = field.int32_value;
			field = m_field_list[1];
			oper_result = field.int32_value;
			field = m_field_list[2];
			oper_name = field.string_value;
		}
#endregion
	};
}
