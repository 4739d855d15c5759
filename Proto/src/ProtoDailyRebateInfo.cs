/*
 * Keeps two int32 values, a list of nested ProtoItem messages and a list of plain int32 values in
 * four slots of m_field_list. The two lists are handled differently. Nested items are disposed on
 * reset and copied element by element on Deserialize. The integer list is only cleared on reset
 * and is replaced as a whole on Deserialize. Serialize copies all fields into the slots before
 * serialize_stream, and Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  public class ProtoDailyRebateInfo : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int32 day;
  /// <summary>
  /// Slot order is day 0, reward 1, effect 2, show 3.
  /// </summary>
  public List<ProtoItem> reward = new List<ProtoItem>();
  public List<System.Int32> effect = new List<System.Int32>();
    public System.Int32 show;
  public ProtoDailyRebateInfo() 
      {
        m_field_size = 4; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          day = 0;/*int32*/

          msg_field = m_field_list[1];
          msg_field.field_type = 108;/*message*/
  msg_field.field_type_name = "ProtoItem";
          // The nested items are disposed before the clear, so each one goes through its own
          // Dispose.
          if(reward != null && reward.Count > 0 )
  {
          for (int i = 0; i < reward.Count; i++)
           {
            reward[i].Dispose();
          }
          reward.Clear();           
  }  

    // A slot nulled by Deserialize is linked back to reward here; otherwise the list it holds is
    // emptied.
    if(msg_field.object_value == null )
          {
              msg_field.object_value = reward;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
          msg_field = m_field_list[2];
          // Tag 101 marks a repeated int32; plain integers need no Dispose, so the list is only
          // cleared.
          msg_field.field_type = 101;/*repeated int32*/
  effect.Clear();

          if(msg_field.object_value == null)
          {
                msg_field.object_value = effect ;
          }
          else
          {
              ((System.Collections.IList)msg_field.object_value).Clear();
          }
          msg_field = m_field_list[3];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          show = 0;/*int32*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoDailyRebateInfo", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = day;
          m_field_list[1].object_value = reward;
          m_field_list[2].object_value = effect;
          m_field_list[3].int32_value = show;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
		  System.Collections.IList msg_list = null;
          msg_field = m_field_list[0];
          day = msg_field.int32_value;
          msg_field = m_field_list[1];
          // The reward elements are moved from the slot's list into reward by as cast, so an
          // element of another type becomes null. The slot is nulled and the source list emptied.
          msg_list = msg_field.object_value as System.Collections.IList;
          msg_field.object_value = null;

        if(msg_list != null)
        {
          for (int i = 0; i < msg_list.Count; i++)
          {
            reward.Add(msg_list[i] as ProtoItem);
          }
          msg_list.Clear();  
        }
          msg_field = m_field_list[2];
          // Unlike reward, effect is replaced outright by the list in the slot and becomes null if
          // the slot holds no List<int>. Nulling the slot lets the next reset link it to this new
          // list.
          effect = msg_field.object_value as System.Collections.Generic.List<System.Int32>;
          msg_field.object_value = null;

          msg_field = m_field_list[3];
          show = msg_field.int32_value;
      }
    }
}
