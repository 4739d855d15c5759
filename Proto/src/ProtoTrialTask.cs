/*
 * Holds a trial task as six ints and one nested ProtoMoney, each mapped to the m_field_list slot
 * at its declaration position. reset zeroes the ints and resets the nested money in place, and
 * Serialize copies the members into the slots and writes. Deserialize resets and reads, then
 * copies the ints out and swaps in the decoded money.
 */
using System;

namespace Proto
{
// 试玩阁任务
public class ProtoTrialTask:ProtoMessage,System.IDisposable, IObjectInPool
{
	public int task_id; // 任务ID
	public int status; // 任务状态
	public int award_exp; // 任务奖励经验
	/// <summary>
	/// The field initializer creates this through ProtoFactory, so the constructor's reset finds it
	/// non-null and resets it. It sits at slot 3, between award_exp and value.
	/// </summary>
	public ProtoMoney money = (ProtoMoney)ProtoFactory.Instance().create_instance("ProtoMoney");
	public int value; // 任务值
	public int final_value;
	public int last_type;

	public ProtoTrialTask()
	{
		m_field_size = 7;
		init_fields();
		reset();
	} 

	public void reset()
	{
		ProtoField tmp = m_field_list[0];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		task_id = 0;

		tmp = m_field_list[1];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		status = 0;

		tmp = m_field_list[2];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		award_exp = 0;

		tmp = m_field_list[3];
		tmp.field_type = 8;
		tmp.field_type_name = "ProtoMoney";
		if (money != null) {
			money.reset ();
		} else {
			money = (ProtoMoney)ProtoFactory.Instance().create_instance("ProtoMoney");
		}
		tmp.object_value = money;

		tmp = m_field_list[4];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		value = 0;

		tmp = m_field_list[5];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		final_value = 0;

		tmp = m_field_list[6];
		tmp.field_type = 1;
		tmp.int32_value = 0;
		last_type = 0;

	} 
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoTrialTask>("ProtoTrialTask", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].int32_value = task_id;
		m_field_list [1].int32_value = status;
		m_field_list [2].int32_value = award_exp;
		m_field_list [3].object_value = money;
		m_field_list [4].int32_value = value;
		m_field_list [5].int32_value = final_value;
		m_field_list [6].int32_value = last_type;
		serialize_stream (stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField tmp = null;

		tmp = m_field_list[0];
		task_id = tmp.int32_value;

		tmp = m_field_list[1];
		status = tmp.int32_value;

		tmp = m_field_list[2];
		award_exp = tmp.int32_value;

		tmp = m_field_list[3];
		// The old ProtoMoney goes to Dispose before the member takes the instance decoded into
		// slot 3. The slot is then nulled, and Serialize sets it again.
		if (money != null) {
			money.Dispose ();
		}
		money = (ProtoMoney)tmp.object_value;
		tmp.object_value = null;

		tmp = m_field_list[4];
		value = tmp.int32_value;

		tmp = m_field_list[5];
		final_value = tmp.int32_value;

		tmp = m_field_list[6];
		last_type = tmp.int32_value;
	} 
}

}
