/*
 * Holds one purchase message of four values and moves them through m_field_list: Serialize copies
 * the public fields into the list by index and calls serialize_stream, and Deserialize calls
 * reset, runs unserialize_stream and copies the list back. The constructor sets m_field_size and
 * calls init_fields before reset, because reset indexes list entries 0 to 3. Dispose hands the
 * instance back to ProtoFactory for reuse.
 */
using System;
using Proto;




namespace Proto
{
	public class Proto10100023: ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int  shop_type;	// 商店类型
		public int  item_id;	// 购买物品
		public int  buy_amount;	// 购买数量
		/// <summary>
		/// The bool travels in an int32 slot under type code 10. Serialize writes 1 or 0, and
		/// Deserialize treats any nonzero value, such as 2, as true.
		/// </summary>
		public bool  auto_use;	// 是否自动使用：true：自动使用false：不自动


		public Proto10100023() {
			m_field_size = (ulong)4;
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
			shop_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			buy_amount = 0;
			field = m_field_list[3];
			field.field_type = 10;
			field.int32_value = 0;
			auto_use = false;
		}
				

#region 最上层重载(不能被修改)

		//@brief 将实例销毁并回收
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100023>("Proto10100023", this);
		}
	
		//@brief 序列化
		//@para stream 将数据序列化到指定tcp流
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = shop_type;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = buy_amount;
			m_field_list[3].int32_value = auto_use ? 1 : 0;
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
			shop_type = field.int32_value;
			field = m_field_list[1];
			item_id = field.int32_value;
			field = m_field_list[2];
			buy_amount = field.int32_value;
			field = m_field_list[3];
			auto_use = (field.int32_value == 0) ? false: true;
		}
#endregion
	};
}
