/*
 * Message classes that keep their public fields mirrored in an indexed list of ProtoField slots
 * inherited from ProtoMessage, which the base methods serialize_stream and unserialize_stream
 * write and read. Each constructor sets the slot count, calls init_fields and then reset, which
 * stamps every slot with a type code and zeroes both the slot and the matching public field.
 * Serialize copies the public fields into their slots just before writing. Deserialize resets,
 * reads, and then copies slot values back out, moving list elements from the slot's list into the
 * class's own list. Dispose hands the instance to ProtoFactory by class name, and reset disposes
 * the elements of nested lists.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Holds a list of ProtoEquipPolishAttrInfo in slot 0 and the integers times and save in slots
	/// 1 and 2; the slot index, not the declaration order, decides which value a field is paired
	/// with in the stream.
	/// </summary>
	public class ProtoRedRefine:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Elements are treated as owned by this message: reset calls Dispose on each one before
		/// clearing, so an element still referenced elsewhere is handed to the factory while that
		/// holder keeps it.
		/// </summary>
		public List<ProtoEquipPolishAttrInfo> refine_info = new List<ProtoEquipPolishAttrInfo>();
		public int times;
		public int save;

		public ProtoRedRefine()
		{
			// The count of 3 matches indices 0 to 2 used below; it is assigned before init_fields,
			// and reset runs last because it reads m_field_list[0] through m_field_list[2].
			m_field_size = (ulong)3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Returns the message to its empty state: each slot gets its type code and a zero or empty
		/// value, and each public field is zeroed to match; it is called by the constructor and at
		/// the start of Deserialize.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			// List slots share one type code and also carry the element class name, which has to
			// agree with the cast used in Deserialize.
			field0.field_type = (ulong)108;
			field0.field_type_name = "ProtoEquipPolishAttrInfo";
			// A null or empty list skips the disposal loop; otherwise every element is disposed
			// and the list emptied, so an instance used again starts with no leftover entries.
			if(refine_info!=null&&refine_info.Count>0)
			{
				for(int i=0;i<refine_info.Count;++i)
				{
					refine_info[i].Dispose();
				}
				refine_info.Clear();
			}
			// The first time through, the slot is linked to refine_info itself; when the slot
			// already holds a list, that list is emptied in place instead of being replaced.
			if(field0.object_value==null)
			{
				field0.object_value = refine_info;
			}
			else
			{
				(field0.object_value as IList).Clear();
			}
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			times = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			save = 0;
		}

		/// <summary>
		/// Releases nothing itself: it passes this instance and its class name to
		/// ProtoFactory.recycle_instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoRedRefine",this);
		}

		/// <summary>
		/// The public fields hold the data until this point; their current values are copied into
		/// the slots right before serialize_stream, so a change made after this call is not in the
		/// written data.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Re-linking the list on each call matters because Deserialize leaves this slot set to
			// null.
			m_field_list[0].object_value = refine_info;
			m_field_list[1].int32_value = times;
			m_field_list[2].int32_value = save;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first so the fields and slots start at zero and empty lists; any slot
		/// unserialize_stream does not touch keeps that default.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			IList listTemp=null;
			// The list read into slot 0 is copied element by element into refine_info, the slot is
			// set to null so it no longer references that list, and the source list is then
			// cleared; an element that is not a ProtoEquipPolishAttrInfo is added as null by the
			// as cast.
			packfield = m_field_list[0];
			listTemp = packfield.object_value as IList;
			packfield.object_value = null;
			if(listTemp!=null)
			{
				for(int i=0;i<listTemp.Count;++i)
				{
					refine_info.Add(listTemp[i] as ProtoEquipPolishAttrInfo);
				}
				listTemp.Clear();
			}
			packfield = m_field_list[1];
			times = packfield.int32_value;
			packfield = m_field_list[2];
			save = packfield.int32_value;
		}
	}

	/// <summary>
	/// A flat record of eight values, namely rank, two strings and five counters, in slots 0 to 7
	/// in declaration order; with no lists, reset and Deserialize only copy scalars.
	/// </summary>
	public class ProtoSiegeWarfareLog:ProtoMessage,IDisposable,IObjectInPool
	{
		public int rank;
		public string name;
		public string league_name;
		public int score;
		public int kill_tem_count;
		public int kill_player_count;
		public int max_cont_kill;
		public int kill_bartizan_count;

		public ProtoSiegeWarfareLog()
		{
			// Eight slots for indices 0 to 7; this count and the highest index used in reset must
			// stay in step.
			m_field_size = (ulong)8;
			init_fields();
			reset();
		}

		/// <summary>
		/// Strings are reset to the empty string, not null, in both the slot and the field, so
		/// readers of a fresh or reset message see "".
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			rank = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)7;
			field1.string_value = "";
			name = "";
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)7;
			field2.string_value = "";
			league_name = "";
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)1;
			field3.int32_value = 0;
			score = 0;
			ProtoField field4=m_field_list[4];
			field4.field_type = (ulong)1;
			field4.int32_value = 0;
			kill_tem_count = 0;
			ProtoField field5=m_field_list[5];
			field5.field_type = (ulong)1;
			field5.int32_value = 0;
			kill_player_count = 0;
			ProtoField field6=m_field_list[6];
			field6.field_type = (ulong)1;
			field6.int32_value = 0;
			max_cont_kill = 0;
			ProtoField field7=m_field_list[7];
			field7.field_type = (ulong)1;
			field7.int32_value = 0;
			kill_bartizan_count = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSiegeWarfareLog",this);
		}

		/// <summary>
		/// Strings are passed through as references, so a null assigned to name or league_name by a
		/// caller reaches serialize_stream as null rather than "".
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank;
			m_field_list[1].string_value = name;
			m_field_list[2].string_value = league_name;
			m_field_list[3].int32_value = score;
			m_field_list[4].int32_value = kill_tem_count;
			m_field_list[5].int32_value = kill_player_count;
			m_field_list[6].int32_value = max_cont_kill;
			m_field_list[7].int32_value = kill_bartizan_count;
			serialize_stream(stream);
		}

		/// <summary>
		/// Values are read back in slot order: slot 1 to name, slot 2 to league_name, and slots 3
		/// to 7 to the counters.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			rank = packfield.int32_value;
			packfield = m_field_list[1];
			name = packfield.string_value;
			packfield = m_field_list[2];
			league_name = packfield.string_value;
			packfield = m_field_list[3];
			score = packfield.int32_value;
			packfield = m_field_list[4];
			kill_tem_count = packfield.int32_value;
			packfield = m_field_list[5];
			kill_player_count = packfield.int32_value;
			packfield = m_field_list[6];
			max_cont_kill = packfield.int32_value;
			packfield = m_field_list[7];
			kill_bartizan_count = packfield.int32_value;
		}
	}

	/// <summary>
	/// Nine slots mixing 64-bit values (id, amount, send_tick) with 32-bit integers and three
	/// strings.
	/// </summary>
	public class ProtoRedPacket:ProtoMessage,IDisposable,IObjectInPool
	{
		public long id;
		public int flag;
		public long amount;
		public string name;
		public string msg;
		public int career;
		public long send_tick;
		public int money_item_id;
		public string role_head_name;

		public ProtoRedPacket()
		{
			m_field_size = (ulong)9;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field0=m_field_list[0];
			// Slots 0, 2 and 6 use int64_value with their own type code; turning one of these
			// fields into an int means changing the code here and the value member used in
			// Serialize and Deserialize together.
			field0.field_type = (ulong)2;
			field0.int64_value = 0;
			id = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			flag = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)2;
			field2.int64_value = 0;
			amount = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)7;
			field3.string_value = "";
			name = "";
			ProtoField field4=m_field_list[4];
			field4.field_type = (ulong)7;
			field4.string_value = "";
			msg = "";
			ProtoField field5=m_field_list[5];
			field5.field_type = (ulong)1;
			field5.int32_value = 0;
			career = 0;
			ProtoField field6=m_field_list[6];
			field6.field_type = (ulong)2;
			field6.int64_value = 0;
			send_tick = 0;
			ProtoField field7=m_field_list[7];
			field7.field_type = (ulong)1;
			field7.int32_value = 0;
			money_item_id = 0;
			ProtoField field8=m_field_list[8];
			field8.field_type = (ulong)7;
			field8.string_value = "";
			role_head_name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoRedPacket",this);
		}

		/// <summary>
		/// Each field goes to the value member that matches its C# type, for example send_tick into
		/// int64_value of slot 6.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = id;
			m_field_list[1].int32_value = flag;
			m_field_list[2].int64_value = amount;
			m_field_list[3].string_value = name;
			m_field_list[4].string_value = msg;
			m_field_list[5].int32_value = career;
			m_field_list[6].int64_value = send_tick;
			m_field_list[7].int32_value = money_item_id;
			m_field_list[8].string_value = role_head_name;
			serialize_stream(stream);
		}

		/// <summary>
		/// Each assignment reads the same member that Serialize writes, so a value survives a write
		/// and read unchanged, for example a long id of 5000000000 through int64_value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			id = packfield.int64_value;
			packfield = m_field_list[1];
			flag = packfield.int32_value;
			packfield = m_field_list[2];
			amount = packfield.int64_value;
			packfield = m_field_list[3];
			name = packfield.string_value;
			packfield = m_field_list[4];
			msg = packfield.string_value;
			packfield = m_field_list[5];
			career = packfield.int32_value;
			packfield = m_field_list[6];
			send_tick = packfield.int64_value;
			packfield = m_field_list[7];
			money_item_id = packfield.int32_value;
			packfield = m_field_list[8];
			role_head_name = packfield.string_value;
		}
	}

	/// <summary>
	/// One entry of a receive list, holding amount, name, career and head_name in slots 0 to 3;
	/// ProtoRedPacketDetail keeps these in receive_record and disposes them in its reset.
	/// </summary>
	public class ProtoRedPacketRecord:ProtoMessage,IDisposable,IObjectInPool
	{
		public int amount;
		public string name;
		public int career;
		public string head_name;

		public ProtoRedPacketRecord()
		{
			// Four slots for indices 0 to 3.
			m_field_size = (ulong)4;
			init_fields();
			reset();
		}

		/// <summary>
		/// Integer slots are zeroed and string slots set to "", with each public field given the
		/// same value.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			amount = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)7;
			field1.string_value = "";
			name = "";
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			career = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)7;
			field3.string_value = "";
			head_name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoRedPacketRecord",this);
		}

		/// <summary>
		/// Fields are copied into slots 0 to 3 in declaration order before the base writer runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = amount;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = career;
			m_field_list[3].string_value = head_name;
			serialize_stream(stream);
		}

		/// <summary>
		/// After reset, each field takes the value from its slot, so any field absent from the
		/// stream stays 0 or "".
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			amount = packfield.int32_value;
			packfield = m_field_list[1];
			name = packfield.string_value;
			packfield = m_field_list[2];
			career = packfield.int32_value;
			packfield = m_field_list[3];
			head_name = packfield.string_value;
		}
	}

	/// <summary>
	/// Eight scalar slots 0 to 7 plus receive_record in slot 8; although receive_record is declared
	/// first, it is the last slot, so its index is 8 everywhere below.
	/// </summary>
	public class ProtoRedPacketDetail:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Entries are disposed by reset, each going to ProtoFactory through
		/// ProtoRedPacketRecord.Dispose.
		/// </summary>
		public List<ProtoRedPacketRecord> receive_record = new List<ProtoRedPacketRecord>();
		public int number;
		public int amount;
		public int left_amount;
		public string msg;
		public int self_amount;
		public string sender_name;
		public int receive_number;
		public int self_career;

		public ProtoRedPacketDetail()
		{
			m_field_size = (ulong)9;
			init_fields();
			reset();
		}

		/// <summary>
		/// Scalars are zeroed first, then the list slot is prepared; the order does not matter
		/// because each slot is handled on its own.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			number = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			amount = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			left_amount = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)7;
			field3.string_value = "";
			msg = "";
			ProtoField field4=m_field_list[4];
			field4.field_type = (ulong)1;
			field4.int32_value = 0;
			self_amount = 0;
			ProtoField field5=m_field_list[5];
			field5.field_type = (ulong)7;
			field5.string_value = "";
			sender_name = "";
			ProtoField field6=m_field_list[6];
			field6.field_type = (ulong)1;
			field6.int32_value = 0;
			receive_number = 0;
			ProtoField field7=m_field_list[7];
			field7.field_type = (ulong)1;
			field7.int32_value = 0;
			self_career = 0;
			ProtoField field8=m_field_list[8];
			// The element type name for slot 8 is ProtoRedPacketRecord, which matches the class
			// cast to in Deserialize.
			field8.field_type = (ulong)108;
			field8.field_type_name = "ProtoRedPacketRecord";
			// The records in the list are disposed and the list cleared; a null or empty list
			// skips this.
			if(receive_record!=null&&receive_record.Count>0)
			{
				for(int i=0;i<receive_record.Count;++i)
				{
					receive_record[i].Dispose();
				}
				receive_record.Clear();
			}
			// The slot is linked to receive_record if empty; otherwise the list it holds is
			// cleared.
			if(field8.object_value==null)
			{
				field8.object_value = receive_record;
			}
			else
			{
				(field8.object_value as IList).Clear();
			}
		}

		/// <summary>
		/// Passes the instance and its class name to ProtoFactory.recycle_instance; the records in
		/// receive_record are not disposed here, only in reset.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoRedPacketDetail",this);
		}

		/// <summary>
		/// Slot 8 is linked to receive_record again because Deserialize leaves it null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = number;
			m_field_list[1].int32_value = amount;
			m_field_list[2].int32_value = left_amount;
			m_field_list[3].string_value = msg;
			m_field_list[4].int32_value = self_amount;
			m_field_list[5].string_value = sender_name;
			m_field_list[6].int32_value = receive_number;
			m_field_list[7].int32_value = self_career;
			m_field_list[8].object_value = receive_record;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first, so receive_record is emptied and its old records disposed before new
		/// ones arrive.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			IList listTemp=null;
			packfield = m_field_list[0];
			number = packfield.int32_value;
			packfield = m_field_list[1];
			amount = packfield.int32_value;
			packfield = m_field_list[2];
			left_amount = packfield.int32_value;
			packfield = m_field_list[3];
			msg = packfield.string_value;
			packfield = m_field_list[4];
			self_amount = packfield.int32_value;
			packfield = m_field_list[5];
			sender_name = packfield.string_value;
			packfield = m_field_list[6];
			receive_number = packfield.int32_value;
			packfield = m_field_list[7];
			self_career = packfield.int32_value;
			// Records are appended to receive_record, which reset just emptied, so the result
			// holds only this stream's records; the slot is set to null and the temporary list
			// cleared.
			packfield = m_field_list[8];
			listTemp = packfield.object_value as IList;
			packfield.object_value = null;
			if(listTemp!=null)
			{
				for(int i=0;i<listTemp.Count;++i)
				{
					receive_record.Add(listTemp[i] as ProtoRedPacketRecord);
				}
				listTemp.Clear();
			}
		}
	}

	/// <summary>
	/// Five integers in slots 0 to 4, all with the same type code, making a pure scalar round trip.
	/// </summary>
	public class ProtoTownInfo:ProtoMessage,IDisposable,IObjectInPool
	{
		public int space_id;
		public int boss_exp;
		public int normal_state;
		public int gold_state;
		public int refresh_tick;

		public ProtoTownInfo()
		{
			m_field_size = (ulong)5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each integer slot and field is set to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			space_id = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			boss_exp = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			normal_state = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)1;
			field3.int32_value = 0;
			gold_state = 0;
			ProtoField field4=m_field_list[4];
			field4.field_type = (ulong)1;
			field4.int32_value = 0;
			refresh_tick = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoTownInfo",this);
		}

		/// <summary>
		/// Copies the five fields into slots 0 to 4 before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = space_id;
			m_field_list[1].int32_value = boss_exp;
			m_field_list[2].int32_value = normal_state;
			m_field_list[3].int32_value = gold_state;
			m_field_list[4].int32_value = refresh_tick;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads slots 0 to 4 back into the fields after reset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			space_id = packfield.int32_value;
			packfield = m_field_list[1];
			boss_exp = packfield.int32_value;
			packfield = m_field_list[2];
			normal_state = packfield.int32_value;
			packfield = m_field_list[3];
			gold_state = packfield.int32_value;
			packfield = m_field_list[4];
			refresh_tick = packfield.int32_value;
		}
	}

	/// <summary>
	/// Holds an int, a double, an int and a string in slots 0 to 3; hurt is the only double in this
	/// file and travels through double_value.
	/// </summary>
	public class ProtoTownRank:ProtoMessage,IDisposable,IObjectInPool
	{
		public int space_id;
		public double hurt;
		public int rank;
		public string server_flag;

		public ProtoTownRank()
		{
			m_field_size = (ulong)4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			space_id = 0;
			ProtoField field1=m_field_list[1];
			// Slot 1 has its own type code and uses double_value; reset gives it 0.
			field1.field_type = (ulong)6;
			field1.double_value = 0;
			hurt = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			rank = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)7;
			field3.string_value = "";
			server_flag = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoTownRank",this);
		}

		/// <summary>
		/// hurt is copied through double_value, so fractional values such as 12.5 keep their
		/// fraction, while the int fields use int32_value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = space_id;
			m_field_list[1].double_value = hurt;
			m_field_list[2].int32_value = rank;
			m_field_list[3].string_value = server_flag;
			serialize_stream(stream);
		}

		/// <summary>
		/// Slot 1 is read back from double_value, the same member Serialize writes.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			space_id = packfield.int32_value;
			packfield = m_field_list[1];
			hurt = packfield.double_value;
			packfield = m_field_list[2];
			rank = packfield.int32_value;
			packfield = m_field_list[3];
			server_flag = packfield.string_value;
		}
	}

	/// <summary>
	/// Three integers, need_score, status and reward_id, in slots 0 to 2.
	/// </summary>
	public class ProtoSendScore:ProtoMessage,IDisposable,IObjectInPool
	{
		public int need_score;
		public int status;
		public int reward_id;

		public ProtoSendScore()
		{
			m_field_size = (ulong)3;
			init_fields();
			reset();
		}

		/// <summary>
		/// All three slots and fields are reset to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			need_score = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			status = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			reward_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSendScore",this);
		}

		/// <summary>
		/// Copies the three fields into their slots before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = need_score;
			m_field_list[1].int32_value = status;
			m_field_list[2].int32_value = reward_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads the three slots back in order after reset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			need_score = packfield.int32_value;
			packfield = m_field_list[1];
			status = packfield.int32_value;
			packfield = m_field_list[2];
			reward_id = packfield.int32_value;
		}
	}

	/// <summary>
	/// Two integers in slots 0 and 1; name is an int here and is stored through int32_value like
	/// score.
	/// </summary>
	public class ProtoSendRank:ProtoMessage,IDisposable,IObjectInPool
	{
		public int name;
		public int score;

		public ProtoSendRank()
		{
			m_field_size = (ulong)2;
			init_fields();
			reset();
		}

		/// <summary>
		/// Both slots and fields are reset to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			name = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			score = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSendRank",this);
		}

		/// <summary>
		/// Copies name and score into slots 0 and 1 before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = name;
			m_field_list[1].int32_value = score;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads slots 0 and 1 back into name and score after reset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			name = packfield.int32_value;
			packfield = m_field_list[1];
			score = packfield.int32_value;
		}
	}

	/// <summary>
	/// rank in slot 0 and a list of ProtoItem in slot 1.
	/// </summary>
	public class ProtoSendRankReward:ProtoMessage,IDisposable,IObjectInPool
	{
		public int rank;
		/// <summary>
		/// The list owns its items: reset disposes each one before clearing.
		/// </summary>
		public List<ProtoItem> reward_list = new List<ProtoItem>();

		public ProtoSendRankReward()
		{
			m_field_size = (ulong)2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			rank = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)108;
			field1.field_type_name = "ProtoItem";
			// Each ProtoItem is disposed and the list cleared; a null or empty list skips the
			// loop.
			if(reward_list!=null&&reward_list.Count>0)
			{
				for(int i=0;i<reward_list.Count;++i)
				{
					reward_list[i].Dispose();
				}
				reward_list.Clear();
			}
			// The slot is linked to reward_list on first use; otherwise the list it holds is
			// cleared in place.
			if(field1.object_value==null)
			{
				field1.object_value = reward_list;
			}
			else
			{
				(field1.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSendRankReward",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank;
			// Slot 1 is linked to reward_list again, since Deserialize leaves it null.
			m_field_list[1].object_value = reward_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			IList listTemp=null;
			packfield = m_field_list[0];
			rank = packfield.int32_value;
			// Items are moved from the slot's list into reward_list, the slot is set to null and
			// the temporary list cleared; a non-ProtoItem element is added as null.
			packfield = m_field_list[1];
			listTemp = packfield.object_value as IList;
			packfield.object_value = null;
			if(listTemp!=null)
			{
				for(int i=0;i<listTemp.Count;++i)
				{
					reward_list.Add(listTemp[i] as ProtoItem);
				}
				listTemp.Clear();
			}
		}
	}

	/// <summary>
	/// Five integers in slots 0 to 4; flag-like fields such as is_first_buy are ints here, not
	/// bools, so they pass through int32_value with no 1/0 conversion.
	/// </summary>
	public class ProtoSuperVipDetail:ProtoMessage,IDisposable,IObjectInPool
	{
		public int vip_type;
		public int can_use_time;
		public int everyday_reward_state;
		public int first_reward_state;
		public int is_first_buy;

		public ProtoSuperVipDetail()
		{
			m_field_size = (ulong)5;
			init_fields();
			reset();
		}

		/// <summary>
		/// All five slots and fields are reset to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			vip_type = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			can_use_time = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			everyday_reward_state = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)1;
			field3.int32_value = 0;
			first_reward_state = 0;
			ProtoField field4=m_field_list[4];
			field4.field_type = (ulong)1;
			field4.int32_value = 0;
			is_first_buy = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSuperVipDetail",this);
		}

		/// <summary>
		/// Copies the five fields into slots 0 to 4 before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = vip_type;
			m_field_list[1].int32_value = can_use_time;
			m_field_list[2].int32_value = everyday_reward_state;
			m_field_list[3].int32_value = first_reward_state;
			m_field_list[4].int32_value = is_first_buy;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads slots 0 to 4 back after reset; any value, for example 2 in is_first_buy, is kept
		/// as is.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			vip_type = packfield.int32_value;
			packfield = m_field_list[1];
			can_use_time = packfield.int32_value;
			packfield = m_field_list[2];
			everyday_reward_state = packfield.int32_value;
			packfield = m_field_list[3];
			first_reward_state = packfield.int32_value;
			packfield = m_field_list[4];
			is_first_buy = packfield.int32_value;
		}
	}

	/// <summary>
	/// Three integers, slot_id, lvl and probability, in slots 0 to 2.
	/// </summary>
	public class ProtoMarkForge:ProtoMessage,IDisposable,IObjectInPool
	{
		public int slot_id;
		public int lvl;
		public int probability;

		public ProtoMarkForge()
		{
			m_field_size = (ulong)3;
			init_fields();
			reset();
		}

		/// <summary>
		/// All three slots and fields are reset to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			slot_id = 0;
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)1;
			field1.int32_value = 0;
			lvl = 0;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			probability = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMarkForge",this);
		}

		/// <summary>
		/// Copies the three fields into their slots before writing.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = slot_id;
			m_field_list[1].int32_value = lvl;
			m_field_list[2].int32_value = probability;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads slots 0 to 2 back after reset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			packfield = m_field_list[0];
			slot_id = packfield.int32_value;
			packfield = m_field_list[1];
			lvl = packfield.int32_value;
			packfield = m_field_list[2];
			probability = packfield.int32_value;
		}
	}

	/// <summary>
	/// The largest message here: 21 slots mixing integers, two bools, one nested ProtoItem and
	/// three lists (jewel, wash_attrs, refine_unbind), with slot indices following declaration
	/// order from part at 0 to spirit_total at 20.
	/// </summary>
	public class ProtoEquiptPart:ProtoMessage,IDisposable,IObjectInPool
	{
		public int part;
		/// <summary>
		/// The nested item comes from ProtoFactory when the object is constructed, not from new;
		/// reset then resets it in place.
		/// </summary>
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public int intensify_level;
		public int intensify_progress;
		public int refine;
		public bool polish_open;
		public List<ProtoItem> jewel = new List<ProtoItem>();
		public List<ProtoWashAttr> wash_attrs = new List<ProtoWashAttr>();
		public bool refine_up;
		public int polish_open_siz;
		public int intensify_total;
		public List<ProtoPairObj> refine_unbind = new List<ProtoPairObj>();
		public int mana_rank;
		public int mana_level;
		public int stone_refine_level_;
		public int stone_refine_progress_;
		public int awake_level;
		public int spirit_level;
		public int succinct_level;
		public int awake_total;
		public int spirit_total;

		public ProtoEquiptPart()
		{
			// 21 slots cover indices 0 to 20; adding a field means raising this count and adding
			// matching blocks at the same index in reset, Serialize and Deserialize.
			m_field_size = (ulong)21;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field0=m_field_list[0];
			field0.field_type = (ulong)1;
			field0.int32_value = 0;
			part = 0;
			// Slot 1 holds a single nested message; it uses a type code distinct from the list
			// slots together with the class name ProtoItem.
			ProtoField field1=m_field_list[1];
			field1.field_type = (ulong)8;
			field1.field_type_name = "ProtoItem";
			// An existing item is reset in place; if Deserialize left item null because slot 1
			// held no ProtoItem, a new one is created from the factory here, and slot 1 is then
			// linked to item.
			if(item!=null)
			{
				item.reset();
			}
			else
			{
				item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field1.object_value = item;
			ProtoField field2=m_field_list[2];
			field2.field_type = (ulong)1;
			field2.int32_value = 0;
			intensify_level = 0;
			ProtoField field3=m_field_list[3];
			field3.field_type = (ulong)1;
			field3.int32_value = 0;
			intensify_progress = 0;
			ProtoField field4=m_field_list[4];
			field4.field_type = (ulong)1;
			field4.int32_value = 0;
			refine = 0;
			ProtoField field5=m_field_list[5];
			// The bool is carried in int32_value; reset sets both it and polish_open to the false
			// state, 0.
			field5.field_type = (ulong)10;
			field5.int32_value = 0;
			polish_open = false;
			ProtoField field6=m_field_list[6];
			// The jewel list is cleaned the same way as the other lists: each item is disposed,
			// the list cleared, then the slot is linked to it or its current list is emptied.
			field6.field_type = (ulong)108;
			field6.field_type_name = "ProtoItem";
			if(jewel!=null&&jewel.Count>0)
			{
				for(int i=0;i<jewel.Count;++i)
				{
					jewel[i].Dispose();
				}
				jewel.Clear();
			}
			if(field6.object_value==null)
			{
				field6.object_value = jewel;
			}
			else
			{
				(field6.object_value as IList).Clear();
			}
			ProtoField field7=m_field_list[7];
			// wash_attrs in slot 7 follows the same dispose, clear and link steps with element
			// name ProtoWashAttr.
			field7.field_type = (ulong)108;
			field7.field_type_name = "ProtoWashAttr";
			if(wash_attrs!=null&&wash_attrs.Count>0)
			{
				for(int i=0;i<wash_attrs.Count;++i)
				{
					wash_attrs[i].Dispose();
				}
				wash_attrs.Clear();
			}
			if(field7.object_value==null)
			{
				field7.object_value = wash_attrs;
			}
			else
			{
				(field7.object_value as IList).Clear();
			}
			ProtoField field8=m_field_list[8];
			// refine_up is the second bool, also held as 0 in int32_value after reset.
			field8.field_type = (ulong)10;
			field8.int32_value = 0;
			refine_up = false;
			ProtoField field9=m_field_list[9];
			field9.field_type = (ulong)1;
			field9.int32_value = 0;
			polish_open_siz = 0;
			ProtoField field10=m_field_list[10];
			field10.field_type = (ulong)1;
			field10.int32_value = 0;
			intensify_total = 0;
			ProtoField field11=m_field_list[11];
			// refine_unbind in slot 11 follows the same list steps with element name ProtoPairObj.
			field11.field_type = (ulong)108;
			field11.field_type_name = "ProtoPairObj";
			if(refine_unbind!=null&&refine_unbind.Count>0)
			{
				for(int i=0;i<refine_unbind.Count;++i)
				{
					refine_unbind[i].Dispose();
				}
				refine_unbind.Clear();
			}
			if(field11.object_value==null)
			{
				field11.object_value = refine_unbind;
			}
			else
			{
				(field11.object_value as IList).Clear();
			}
			// Slots 12 to 20 are plain integers, each reset to 0.
			ProtoField field12=m_field_list[12];
			field12.field_type = (ulong)1;
			field12.int32_value = 0;
			mana_rank = 0;
			ProtoField field13=m_field_list[13];
			field13.field_type = (ulong)1;
			field13.int32_value = 0;
			mana_level = 0;
			ProtoField field14=m_field_list[14];
			field14.field_type = (ulong)1;
			field14.int32_value = 0;
			stone_refine_level_ = 0;
			ProtoField field15=m_field_list[15];
			field15.field_type = (ulong)1;
			field15.int32_value = 0;
			stone_refine_progress_ = 0;
			ProtoField field16=m_field_list[16];
			field16.field_type = (ulong)1;
			field16.int32_value = 0;
			awake_level = 0;
			ProtoField field17=m_field_list[17];
			field17.field_type = (ulong)1;
			field17.int32_value = 0;
			spirit_level = 0;
			ProtoField field18=m_field_list[18];
			field18.field_type = (ulong)1;
			field18.int32_value = 0;
			succinct_level = 0;
			ProtoField field19=m_field_list[19];
			field19.field_type = (ulong)1;
			field19.int32_value = 0;
			awake_total = 0;
			ProtoField field20=m_field_list[20];
			field20.field_type = (ulong)1;
			field20.int32_value = 0;
			spirit_total = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoEquiptPart",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			// The nested item and the three lists are linked into their slots again, since
			// Deserialize sets these slots to null.
			m_field_list[1].object_value = item;
			m_field_list[2].int32_value = intensify_level;
			m_field_list[3].int32_value = intensify_progress;
			m_field_list[4].int32_value = refine;
			// Bools are encoded as integers: true becomes 1 and false becomes 0.
			m_field_list[5].int32_value = (polish_open==true?1:0);
			m_field_list[6].object_value = jewel;
			m_field_list[7].object_value = wash_attrs;
			m_field_list[8].int32_value = (refine_up==true?1:0);
			m_field_list[9].int32_value = polish_open_siz;
			m_field_list[10].int32_value = intensify_total;
			m_field_list[11].object_value = refine_unbind;
			m_field_list[12].int32_value = mana_rank;
			m_field_list[13].int32_value = mana_level;
			m_field_list[14].int32_value = stone_refine_level_;
			m_field_list[15].int32_value = stone_refine_progress_;
			m_field_list[16].int32_value = awake_level;
			m_field_list[17].int32_value = spirit_level;
			m_field_list[18].int32_value = succinct_level;
			m_field_list[19].int32_value = awake_total;
			m_field_list[20].int32_value = spirit_total;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first empties the lists, disposing their old elements, and resets item before
			// the stream is read.
			reset();
			unserialize_stream(stream);
			ProtoField packfield=null;
			IList listTemp=null;
			packfield = m_field_list[0];
			part = packfield.int32_value;
			// The current item is disposed before being replaced by the slot's object; if that
			// object is null or not a ProtoItem, item becomes null until the next reset creates
			// one. The slot is then set to null.
			packfield = m_field_list[1];
			if(item!=null)
			{
				item.Dispose();
			}
			item = packfield.object_value as ProtoItem;
			packfield.object_value = null;
			packfield = m_field_list[2];
			intensify_level = packfield.int32_value;
			packfield = m_field_list[3];
			intensify_progress = packfield.int32_value;
			packfield = m_field_list[4];
			refine = packfield.int32_value;
			packfield = m_field_list[5];
			// Any nonzero integer reads as true, for example 1 or 7 gives true and 0 gives false,
			// so a round trip normalises true to 1.
			polish_open = packfield.int32_value==0?false:true;
			// Items from slot 6 are appended to jewel, which reset emptied; the slot is set to
			// null and the temporary list cleared.
			packfield = m_field_list[6];
			listTemp = packfield.object_value as IList;
			packfield.object_value = null;
			if(listTemp!=null)
			{
				for(int i=0;i<listTemp.Count;++i)
				{
					jewel.Add(listTemp[i] as ProtoItem);
				}
				listTemp.Clear();
			}
			// wash_attrs is filled from slot 7 the same way, with non-ProtoWashAttr elements added
			// as null.
			packfield = m_field_list[7];
			listTemp = packfield.object_value as IList;
			packfield.object_value = null;
			if(listTemp!=null)
			{
				for(int i=0;i<listTemp.Count;++i)
				{
					wash_attrs.Add(listTemp[i] as ProtoWashAttr);
				}
				listTemp.Clear();
			}
			packfield = m_field_list[8];
			// refine_up is decoded the same way as polish_open: zero gives false and anything else
			// true.
			refine_up = packfield.int32_value==0?false:true;
			packfield = m_field_list[9];
			polish_open_siz = packfield.int32_value;
			packfield = m_field_list[10];
			intensify_total = packfield.int32_value;
			// refine_unbind is filled from slot 11 the same way, with non-ProtoPairObj elements
			// added as null.
			packfield = m_field_list[11];
			listTemp = packfield.object_value as IList;
			packfield.object_value = null;
			if(listTemp!=null)
			{
				for(int i=0;i<listTemp.Count;++i)
				{
					refine_unbind.Add(listTemp[i] as ProtoPairObj);
				}
				listTemp.Clear();
			}
			// The remaining integer slots, 12 to 20, are copied straight into their fields.
			packfield = m_field_list[12];
			mana_rank = packfield.int32_value;
			packfield = m_field_list[13];
			mana_level = packfield.int32_value;
			packfield = m_field_list[14];
			stone_refine_level_ = packfield.int32_value;
			packfield = m_field_list[15];
			stone_refine_progress_ = packfield.int32_value;
			packfield = m_field_list[16];
			awake_level = packfield.int32_value;
			packfield = m_field_list[17];
			spirit_level = packfield.int32_value;
			packfield = m_field_list[18];
			succinct_level = packfield.int32_value;
			packfield = m_field_list[19];
			awake_total = packfield.int32_value;
			packfield = m_field_list[20];
			spirit_total = packfield.int32_value;
		}
	}
}
