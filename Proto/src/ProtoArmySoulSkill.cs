/*
 * Keeps three int32 values in slots 0 to 2 of m_field_list. Serialize copies the fields into the
 * slots and calls serialize_stream. Deserialize resets the object, calls unserialize_stream and
 * copies the slots back. Dispose passes the object to ProtoFactory.recycle_instance under its
 * class name.
 */
using System;

namespace Proto
{
  public class ProtoArmySoulSkill : ProtoMessage, System.IDisposable, IObjectInPool  
  {
    public System.Int32 skill_id;
    public System.Int32 activate;
    public System.Int32 skill_level;
  public ProtoArmySoulSkill() 
      {
        // There is one slot per field, in the order skill_id, activate, skill_level, matching the
        // indexes used below.
        m_field_size = 3; // 初始化数据字段的个数
        init_fields();
        reset();
      }
  public void reset() 
      {
          ProtoField msg_field = m_field_list[0];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          skill_id = 0;/*int32*/

          msg_field = m_field_list[1];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          activate = 0;/*int32*/

          msg_field = m_field_list[2];
          msg_field.field_type = 1;/*int32*/
msg_field.int32_value = 0;
          skill_level = 0;/*int32*/
      }
  public void Dispose() 
  {
  ProtoFactory.Instance().recycle_instance("ProtoArmySoulSkill", this);
  }
  public override void Serialize(ProtoWriterStream stream) 
      {
          m_field_list[0].int32_value = skill_id;
          m_field_list[1].int32_value = activate;
          m_field_list[2].int32_value = skill_level;
          serialize_stream(stream) ;
      }
  public override void Deserialize(ProtoReaderStream stream) 
      {
          // Resetting first clears any values left from earlier use of this object before the
          // slots are read.
          reset();
          unserialize_stream(stream);
		  ProtoField msg_field = null;
          msg_field = m_field_list[0];
          skill_id = msg_field.int32_value;
          msg_field = m_field_list[1];
          activate = msg_field.int32_value;
          msg_field = m_field_list[2];
          skill_level = msg_field.int32_value;
      }
    }
}
