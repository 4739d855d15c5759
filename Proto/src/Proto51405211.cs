/*
 * Carries a list of ProtoAwakeTask messages, cur_step, a 64-bit end_time and state in four slots.
 * reset disposes and empties task_info and zeroes the other three fields. Deserialize copies the
 * entries from the list the stream left in slot 0 into task_info, then reads the scalar values,
 * each from its own slot.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	//80405211 80XX获取20XX副本信息
	public class Proto51405211:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public List<ProtoAwakeTask> task_info=new List<ProtoAwakeTask>();//觉醒副本信息
		public int cur_step;//当前步骤
		public long end_time;
		public int state;//副本状态

		//constructor
		public Proto51405211()
		{
			this.m_field_size=4;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=108;//field_type_message
			pf.field_type_name="ProtoAwakeTask";//
			// Entries are disposed before the clear, so references taken from task_info must not
			// be used after a reset or Deserialize.
			if(this.task_info!=null)
			{
				if(this.task_info.Count>0)
				{
					for(int i=0;i<this.task_info.Count;i++)
					{
						((ProtoAwakeTask)this.task_info[i]).Dispose();
					}
					this.task_info.Clear();
				}
			}
			if(pf.object_value==null)
			{
				pf.object_value=task_info;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}

			pf=this.m_field_list[1];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			cur_step=0;

			pf=this.m_field_list[2];
			// end_time uses an int64 slot and int64_value, unlike the int32 fields, so values
			// above 2147483647 fit.
			pf.field_type=2;//field_type_int64
			pf.int64_value=0;
			end_time=0;

			pf=this.m_field_list[3];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			state=0;
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto51405211",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=task_info;
			this.m_field_list[1].int32_value=cur_step;
			// Written through int64_value to match the slot's int64 type set in reset.
			this.m_field_list[2].int64_value=end_time;
			this.m_field_list[3].int32_value=state;
			serialize_stream(stream);

		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			//object reset
			reset();

			//read begin
			unserialize_stream(stream);

			//requied
			ProtoField pf=null;
			System.Collections.IList src_list=null;

			pf=this.m_field_list[0];
			src_list = pf.object_value as System.Collections.IList;
			// The slot is nulled before the copy, so the next reset relinks it to task_info.
			pf.object_value = null;
			if(src_list!=null)
			{
				for (int i = 0; i < src_list.Count; i++) 
				{
					// An entry that is not a ProtoAwakeTask is added as null, so the count still
					// matches the source list.
					task_info.Add(src_list[i] as ProtoAwakeTask);
				}
				src_list.Clear();
			}

			pf=this.m_field_list[1];
			cur_step=pf.int32_value;

			pf=this.m_field_list[2];
			end_time=pf.int64_value;

			pf=this.m_field_list[3];
			state=pf.int32_value;
		}
	}
}
