/*
 * Carries seven values in seven slots: three lists of message objects in slots 0, 1 and 6, one
 * list of ints in slot 3, and three ints. For each message list, reset disposes the entries and
 * empties the list, and Deserialize copies the entries out of the list the stream left in the slot
 * into the field's own list. The int list is handled differently: Deserialize adopts the stream's
 * List<int> object as suit_key. Serialize points each slot at the current field before calling
 * serialize_stream.
 */
using System;
using System.Collections.Generic;
//initializer
namespace Proto
{
	//50403401 50XX返回装备列表
	public class Proto51403401:ProtoMessage, IDisposable, IObjectInPool
	{
		//reference fields
		public List<ProtoSoulImprintType> soul_imprint_info=new List<ProtoSoulImprintType>();//神魂烙印信息
		public List<ProtoPairObj> divine_soul=new List<ProtoPairObj>();//神魂信息
		public int crystal_spirit;//镶嵌的水晶灵数量
		public List<int> suit_key=new List<int>();//套装key
		public int auto_decomp_state;//自动分解状态 0未打开 1打开
		public int decomp_type;//自动分解类型
		public List<ProtoPairDouble> prop_map=new List<ProtoPairDouble>();//蓝装属性 pair.key属性类型 pair.obj 属性加成

		//constructor
		public Proto51403401()
		{
			// Slot indices 0 to 6 follow the field order declared above, and Serialize and
			// Deserialize use the same indices.
			this.m_field_size=7;
			init_fields();
			reset();
		}

		//reset function
		public void reset()
		{
			ProtoField pf=this.m_field_list[0];
			pf.field_type=108;//field_type_message
			pf.field_type_name="ProtoSoulImprintType";//
			// Each ProtoSoulImprintType is disposed before the clear, so references taken from
			// soul_imprint_info must not be used after a reset or Deserialize.
			if(this.soul_imprint_info!=null)
			{
				if(this.soul_imprint_info.Count>0)
				{
					for(int i=0;i<this.soul_imprint_info.Count;i++)
					{
						((ProtoSoulImprintType)this.soul_imprint_info[i]).Dispose();
					}
					this.soul_imprint_info.Clear();
				}
			}
			// Slot 0 is null after every Deserialize, so this relinks it to soul_imprint_info. If
			// the slot still holds a list, that list is emptied instead.
			if(pf.object_value==null)
			{
				pf.object_value=soul_imprint_info;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}

			pf=this.m_field_list[1];
			pf.field_type=108;//field_type_message
			pf.field_type_name="ProtoPairObj";//
			// Uses the same dispose-then-clear step as slot 0, here for the ProtoPairObj entries.
			if(this.divine_soul!=null)
			{
				if(this.divine_soul.Count>0)
				{
					for(int i=0;i<this.divine_soul.Count;i++)
					{
						((ProtoPairObj)this.divine_soul[i]).Dispose();
					}
					this.divine_soul.Clear();
				}
			}
			if(pf.object_value==null)
			{
				pf.object_value=divine_soul;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}

			pf=this.m_field_list[2];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			crystal_spirit=0;

			pf=this.m_field_list[3];
			pf.field_type=101;//field_type_int32_repeated
			// The ints need no disposing, so suit_key is only cleared.
			this.suit_key.Clear();
			if(pf.object_value==null)
			{
				pf.object_value=suit_key;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}

			pf=this.m_field_list[4];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			auto_decomp_state=0;

			pf=this.m_field_list[5];
			pf.field_type=1;//field_type_int32
			pf.int32_value=0;
			decomp_type=0;

			pf=this.m_field_list[6];
			pf.field_type=108;//field_type_message
			pf.field_type_name="ProtoPairDouble";//
			// Uses the same dispose-then-clear step as slot 0, here for the ProtoPairDouble
			// entries.
			if(this.prop_map!=null)
			{
				if(this.prop_map.Count>0)
				{
					for(int i=0;i<this.prop_map.Count;i++)
					{
						((ProtoPairDouble)this.prop_map[i]).Dispose();
					}
					this.prop_map.Clear();
				}
			}
			if(pf.object_value==null)
			{
				pf.object_value=prop_map;
			}
			else
			{
				(pf.object_value as System.Collections.IList).Clear();
			}
		}

		//method and event
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance(
			"Proto51403401",
			this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// List slots are pointed at the live field lists, so the entries present when
			// serialize_stream runs are the ones written.
			this.m_field_list[0].object_value=soul_imprint_info;
			this.m_field_list[1].object_value=divine_soul;
			this.m_field_list[2].int32_value=crystal_spirit;
			this.m_field_list[3].object_value=suit_key;
			this.m_field_list[4].int32_value=auto_decomp_state;
			this.m_field_list[5].int32_value=decomp_type;
			this.m_field_list[6].object_value=prop_map;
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
			// The slot is nulled before the copy, so the stream's list is detached from this
			// message. It is emptied once its entries have moved over.
			src_list = pf.object_value as System.Collections.IList;
			pf.object_value = null;
			if(src_list!=null)
			{
				for (int i = 0; i < src_list.Count; i++) 
				{
					// An entry that is not a ProtoSoulImprintType is added as null. For example, a
					// source list of 3 entries always yields 3 entries here.
					soul_imprint_info.Add(src_list[i] as ProtoSoulImprintType);
				}
				src_list.Clear();
			}

			pf=this.m_field_list[1];
			src_list = pf.object_value as System.Collections.IList;
			pf.object_value = null;
			if(src_list!=null)
			{
				for (int i = 0; i < src_list.Count; i++) 
				{
					divine_soul.Add(src_list[i] as ProtoPairObj);
				}
				src_list.Clear();
			}

			pf=this.m_field_list[2];
			crystal_spirit=pf.int32_value;

			pf=this.m_field_list[3];
			// Unlike the message lists, suit_key takes the stream's list object itself, replacing
			// the list it held before.
			suit_key=pf.object_value as List<int>;
			pf.object_value=null;

			pf=this.m_field_list[4];
			auto_decomp_state=pf.int32_value;

			pf=this.m_field_list[5];
			decomp_type=pf.int32_value;

			pf=this.m_field_list[6];
			// The ProtoPairDouble entries are moved the same way as slot 0: the slot is detached,
			// the entries are copied, and the source list is emptied.
			src_list = pf.object_value as System.Collections.IList;
			pf.object_value = null;
			if(src_list!=null)
			{
				for (int i = 0; i < src_list.Count; i++) 
				{
					prop_map.Add(src_list[i] as ProtoPairDouble);
				}
				src_list.Clear();
			}
		}
	}
}
