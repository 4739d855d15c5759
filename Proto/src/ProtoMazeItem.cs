/*
 * Keeps ten scalar values in slots 0 to 9 of m_field_list: five int32 values and five bools. Each
 * bool is stored in the int32_value of its slot. Serialize writes the bools as 1 or 0 and
 * Deserialize reads any non-zero value as true. reset zeroes every slot and field, and Dispose
 * passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
  public class ProtoMazeItem : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    /// <summary>
    /// Slot order: item_id 0, value 1, star 2, is_bind to is_show 3 to 7, type 8, sub_value 9.
    /// </summary>
    public System.Int32 item_id;
    public System.Int32 value;
    public System.Int32 star;
    public System.Boolean is_bind;
    public System.Boolean is_effect;
    public System.Boolean is_log;
    public System.Boolean is_brocast;
    public System.Boolean is_show;
    public System.Int32 type;
    public System.Int32 sub_value;
  public ProtoMazeItem() 
      {
        // Ten slots, one per field, must cover indexes 0 through 9 used below.
        m_field_size = 10; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          item_id = 0;/*int32*/

          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          value = 0;/*int32*/

          msg_field = m_field_list[2];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          star = 0;/*int32*/

          msg_field = m_field_list[3];
          // Tag 10 marks a bool; its slot still keeps the value in int32_value, so it is zeroed
          // like an int.
          msg_field.field_type = 10;/*bool*/
msg_field.int32_value = 0;
          is_bind = false;/*bool*/

          msg_field = m_field_list[4];
          msg_field.field_type = 10;/*bool*/
msg_field.int32_value = 0;
          is_effect = false;/*bool*/

          msg_field = m_field_list[5];
          msg_field.field_type = 10;/*bool*/
msg_field.int32_value = 0;
          is_log = false;/*bool*/

          msg_field = m_field_list[6];
          msg_field.field_type = 10;/*bool*/
msg_field.int32_value = 0;
          is_brocast = false;/*bool*/

          msg_field = m_field_list[7];
          msg_field.field_type = 10;/*bool*/
msg_field.int32_value = 0;
          is_show = false;/*bool*/

          msg_field = m_field_list[8];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          type = 0;/*int32*/

          msg_field = m_field_list[9];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          sub_value = 0;/*int32*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoMazeItem", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = item_id;
          m_field_list[1].int32_value = value;
          m_field_list[2].int32_value = star;
          // Each bool is written as 1 for true and 0 for false.
          m_field_list[3].int32_value = is_bind ? 1 : 0 ;
          m_field_list[4].int32_value = is_effect ? 1 : 0 ;
          m_field_list[5].int32_value = is_log ? 1 : 0 ;
          m_field_list[6].int32_value = is_brocast ? 1 : 0 ;
          m_field_list[7].int32_value = is_show ? 1 : 0 ;
          m_field_list[8].int32_value = type;
          m_field_list[9].int32_value = sub_value;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // Resetting first clears values left from earlier use of this object before the slots
          // are copied out.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          item_id = msg_field.int32_value;
          msg_field = m_field_list[1];
          value = msg_field.int32_value;
          msg_field = m_field_list[2];
          star = msg_field.int32_value;
          msg_field = m_field_list[3];
          // Any non-zero slot value reads as true, so 1 and 5 both give true and only 0 gives
          // false.
          is_bind = msg_field.int32_value==0?false:true; ;
          msg_field = m_field_list[4];
          is_effect = msg_field.int32_value==0?false:true; ;
          msg_field = m_field_list[5];
          is_log = msg_field.int32_value==0?false:true; ;
          msg_field = m_field_list[6];
          is_brocast = msg_field.int32_value==0?false:true; ;
          msg_field = m_field_list[7];
          is_show = msg_field.int32_value==0?false:true; ;
          msg_field = m_field_list[8];
          type = msg_field.int32_value;
          msg_field = m_field_list[9];
          sub_value = msg_field.int32_value;
      }
    }
}
