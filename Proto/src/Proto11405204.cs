/*
 * Maps five ints one-to-one onto slots 0 to 4: model_id, debris_id, recast_type, recast_time,
 * is_break. Serialize copies each field into its slot before writing. Deserialize zeroes every
 * slot and field, decodes, and copies the slots back in the same order, so the slot index fixes
 * each value's place.
 */
using System;

namespace Proto
{
	//化石重铸

	public class Proto11405204 : ProtoMessage, IDisposable, IObjectInPool
	{
		// message fields
		public int model_id;	//化石模型ID
		public int debris_id;	//碎片ID
		public int recast_type;	//重铸类型
		public int recast_time;	//重铸类型是否为钻石重铸 - int 何时重铸完成(时间戳)（status=3 是返回）
		public int is_break;	//是否为破碎属性 0=>否 1=>是

		public Proto11405204()
		{
			// Five slots, one per public field. The indices used in reset, Serialize and
			// Deserialize must stay within 0 to 4 and agree with each other.
			this.m_field_size = (ulong)(5);
			init_fields();

			reset();
		}

		public void reset()
		{
			ProtoField field_0 = m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.model_id = 0;
			ProtoField field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.debris_id = 0;
			ProtoField field_2 = m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.recast_type = 0;
			ProtoField field_3 = m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.recast_time = 0;
			ProtoField field_4 = m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.is_break = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11405204>("Proto11405204", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Each field goes into the slot with the same index; reordering here without matching
			// Deserialize would swap values on a round trip.
			this.m_field_list[0].int32_value = model_id;
			this.m_field_list[1].int32_value = debris_id;
			this.m_field_list[2].int32_value = recast_type;
			this.m_field_list[3].int32_value = recast_time;
			this.m_field_list[4].int32_value = is_break;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// All five fields and slots are back at 0 before decoding, so values from an earlier
			// use of the instance cannot carry over.
			reset();

			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.model_id = field.int32_value;

			field = m_field_list[1];
			this.debris_id = field.int32_value;

			field = m_field_list[2];
			this.recast_type = field.int32_value;

			field = m_field_list[3];
			this.recast_time = field.int32_value;

			field = m_field_list[4];
			this.is_break = field.int32_value;

		}

	}

}
