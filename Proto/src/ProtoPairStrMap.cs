/*
 * Keeps an int64, an int32 and a string in three slots of m_field_list. Serialize copies them into
 * the slots before serialize_stream, and Deserialize resets and copies them back after
 * unserialize_stream.
 */
using System;

namespace Proto
{
  public class ProtoPairStrMap : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int64 head_time;
    public System.Int32 is_dress;
    public System.String role_head = "";
  public ProtoPairStrMap() 
      {
        m_field_size = 3; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          // Tag 2 marks an int64 slot, which uses int64_value instead of int32_value.
          msg_field.field_type = 2;/*int64*/
msg_field.int64_value = 0;
          head_time = 0;/*int64*/

          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          is_dress = 0;/*int32*/

          msg_field = m_field_list[2];
          // Tag 7 marks a string slot; both the slot and the field reset to the empty string, not
          // null.
          msg_field.field_type = 7;/*string*/
msg_field.string_value = "";
          role_head = "";/*string*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoPairStrMap", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int64_value = head_time;
          m_field_list[1].int32_value = is_dress;
          m_field_list[2].string_value = role_head;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // Resetting first clears values left from earlier use of this object before the slots
          // are read.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          head_time = msg_field.int64_value;
          msg_field = m_field_list[1];
          is_dress = msg_field.int32_value;
          msg_field = m_field_list[2];
          role_head = msg_field.string_value;
      }
    }
}
