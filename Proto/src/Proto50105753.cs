/*
 * Pairs a nested ProtoBaseAct in slot 0 with a ProtoAdvancePreferential list in slot 1. reset
 * resets the nested object and disposes the list entries, and Serialize repoints both slots at the
 * fields. Deserialize adopts the decoded nested object and appends the decoded entries, nulling
 * both slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	//获取特惠进阶信息

	public class Proto50105753 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public ProtoBaseAct act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;	//活动基本信息
		public List<ProtoAdvancePreferential> reward = new List<ProtoAdvancePreferential>();	//奖励和状态列表 - ProtoAdvancePreferential

		public Proto50105753()
		{
			this.m_field_size = (ulong)(2);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 8;
			field_0.field_type_name = "ProtoBaseAct";
			// The nested object is created only when act_info is null, for instance after a
			// Deserialize whose slot held no ProtoBaseAct.
			if(this.act_info != null)
			{
				this.act_info.reset();
			}
			else
			{
				this.act_info = ProtoFactory.Instance().create_instance("ProtoBaseAct") as ProtoBaseAct;
			}
			field_0.object_value = this.act_info;
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoAdvancePreferential";
			if(this.reward != null)
			{
				for(int i = 0; i < this.reward.Count; i++)
				{
					this.reward[i].Dispose();
				}
				this.reward.Clear();
			}
			if(field_1.object_value == null)
			{
				field_1.object_value = this.reward;
			}
			else
			{
				IList list = field_1.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50105753>("Proto50105753", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = act_info;
			this.m_field_list[1].object_value = reward;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			
			
			// The old act_info is disposed before the decoded instance replaces it.
			if(this.act_info!= null)
			{
				this.act_info.Dispose();
			}
			this.act_info = field.object_value as ProtoBaseAct;
			field.object_value = null;
			field = m_field_list[1];
			
			
			// Entries move into reward and the received list is emptied. An absent list leaves
			// reward empty.
			list = field.object_value as IList;
				field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					this.reward.Add(list[i] as ProtoAdvancePreferential);
				}
				list.Clear();
			}
		}

	}

}
