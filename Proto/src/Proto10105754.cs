/*
 * Carries an int list, cond, in slot 0 and an int, first_type, in slot 1. reset binds cond as slot
 * 0's backing list and Serialize reassigns both slots from the fields. Deserialize takes over the
 * decoded list object itself as cond instead of copying its elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//幸运抽奖机领取

	public class Proto10105754 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public List<int> cond = new List<int>();	//条件，如果是0和4直接不要填，如果是1/2/3 需要填写对应条件 1的话需要等级 完成后 转1 - uint32 2需要数量
		public int first_type;	//转轮类型 0/1/2/3/4 -> 免费1 费用38 55 128 300

		public Proto10105754()
		{
			this.m_field_size = (ulong)(2);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 101;
			cond.Clear();
			// Slot 0 keeps whatever list object it already holds; only when it is null (on first
			// use or after Deserialize) is cond bound in.
			if(field_0.object_value == null)
			{
				field_0.object_value = this.cond;
			}
			else
			{
				IList list = field_0.object_value as IList;
				list.Clear();
			}
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.first_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10105754>("Proto10105754", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = cond;
			this.m_field_list[1].int32_value = first_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			// cond becomes the decoded list object. The slot is then nulled so that the next reset
			// binds this same list back into it.
			this.cond = field.object_value as List<int>;
			field.object_value = null;

			field = m_field_list[1];
			this.first_type = field.int32_value;

		}

	}

}
