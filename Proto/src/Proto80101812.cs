/*
 * Pooled seven-slot message: slot 0 holds the bool open as an integer, slot 2 holds the string
 * title, and the other five slots hold 32-bit integers. Serialize copies each member into its slot
 * before writing. Deserialize resets all slots to their defaults, reads the stream and copies the
 * values back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 打开御剑炉
	/// </summary>
	public class Proto80101812:ProtoMessage, IDisposable, IObjectInPool
	{
		public bool open;///打开御剑炉，false 关闭或红点，true 直接打开返回活动
		public int act_index;///活动编号
		public string title="";
		public int icon;///图标
		public int sub_type;///二级页签编号
		public int have_sub_icon;///是否有红点
		public int main_icon;///主页签图标
		public Proto80101812()
		{
			m_field_size = 7;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField temp_field = m_field_list[0];
			// open uses tag 10 with its value kept in int32_value, 0 standing for false.
			temp_field.field_type = 10;
			temp_field.int32_value = 0;
			this.open = false;
			temp_field = m_field_list[1];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.act_index = 0;
			temp_field = m_field_list[2];
			// title defaults to the empty string rather than null, matching the string_value set
			// in its slot.
			temp_field.field_type = 7;
			temp_field.string_value = "";
			this.title = "";
			temp_field = m_field_list[3];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.icon = 0;
			temp_field = m_field_list[4];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.sub_type = 0;
			temp_field = m_field_list[5];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.have_sub_icon = 0;
			temp_field = m_field_list[6];
			temp_field.field_type = 1;
			temp_field.int32_value = 0;
			this.main_icon = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80101812>("Proto80101812", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// open is written as 1 or 0. On reading, any nonzero value becomes true, so 2 reads as
			// true.
			m_field_list[0].int32_value = this.open ? 1:0;
			m_field_list[1].int32_value = this.act_index;
			m_field_list[2].string_value = this.title;
			m_field_list[3].int32_value = this.icon;
			m_field_list[4].int32_value = this.sub_type;
			m_field_list[5].int32_value = this.have_sub_icon;
			m_field_list[6].int32_value = this.main_icon;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField temp_field = null;
			temp_field = m_field_list[0];
			this.open = temp_field.int32_value != 0;
			temp_field = m_field_list[1];
			this.act_index = temp_field.int32_value;
			temp_field = m_field_list[2];
			this.title = temp_field.string_value;
			temp_field = m_field_list[3];
			this.icon = temp_field.int32_value;
			temp_field = m_field_list[4];
			this.sub_type = temp_field.int32_value;
			temp_field = m_field_list[5];
			// have_sub_icon stays an int, unlike open, so values other than 0 and 1 pass through
			// unchanged.
			this.have_sub_icon = temp_field.int32_value;
			temp_field = m_field_list[6];
			this.main_icon = temp_field.int32_value;
		}
	}
}
