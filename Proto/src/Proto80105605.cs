/*
 * Carries one slot holding a list of ProtoActIcon entries. reset disposes the current icons and
 * binds act_icon into slot 0, and Serialize repoints the slot at act_icon. Deserialize copies
 * decoded icons into act_icon, then clears and lets go of the received list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//大活动入口推送

	public class Proto80105605 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public List<ProtoActIcon> act_icon = new List<ProtoActIcon>();	//活动列表 - ProtoActIcon 活动ID 活动boss组ID（0）

		public Proto80105605()
		{
			this.m_field_size = (ulong)(1);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 108;
			field_0.field_type_name = "ProtoActIcon";
			if(this.act_icon != null)
			{
				for(int i = 0; i < this.act_icon.Count; i++)
				{
					this.act_icon[i].Dispose();
				}
				this.act_icon.Clear();
			}
			// After Deserialize the slot is null and act_icon is bound again; a slot that still
			// holds a list is only emptied.
			if(field_0.object_value == null)
			{
				field_0.object_value = this.act_icon;
			}
			else
			{
				IList list = field_0.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80105605>("Proto80105605", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = act_icon;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// The slot is nulled before the copy so that act_icon ends up as the only holder of
			// the decoded icons. For example, 4 decoded icons give 4 entries and an empty received
			// list.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.act_icon.Add(list[i] as ProtoActIcon);
				}
				list.Clear();
			}
		}

	}

}
