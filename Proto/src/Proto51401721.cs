/*
 * Holds three int32 slots followed by two lists of nested messages, whose element type comes from
 * field_type_name. Serialize points slots 3 and 4 at the member lists so that their counts and
 * elements get written. Deserialize takes the fresh lists the reader builds, moves their elements
 * into the members and empties them. reset first disposes the elements left from before.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Reply to the cloak requests but carving: the worn shape (id, 0 for none), the cloak's level,
	/// the player's level, the stones set in the sockets, and the stones in the bag.
	/// </summary>
	public class Proto51401721 : ProtoMessage, IDisposable, IObjectInPool {
		public int id;
		public int lvl;
		public int role_level;
		public List<ClothInsertInfo> insert = new List<ClothInsertInfo>();
		public List<ProtoItem> items = new List<ProtoItem>();

		public Proto51401721() : base() {
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_id = m_field_list[0];
			field_id.field_type = 1;
			field_id.int32_value = 0;
			id = 0;

			ProtoField field_lvl = m_field_list[1];
			field_lvl.field_type = 1;
			field_lvl.int32_value = 0;
			lvl = 0;

			ProtoField field_role_level = m_field_list[2];
			field_role_level.field_type = 1;
			field_role_level.int32_value = 0;
			role_level = 0;

			ProtoField field_insert = m_field_list[3];
			field_insert.field_type = 108;
			field_insert.field_type_name = "ClothInsertInfo";
			// Each old element goes back through its Dispose before the list is cleared, so a
			// reused reply keeps no stones from an earlier read.
			for (int i = 0; i < insert.Count; i++) {
				insert[i].Dispose();
			}
			insert.Clear();
			// After Deserialize this slot is null, so it takes the member list back. Otherwise it
			// already holds a list, and that list is only emptied.
			if (field_insert.object_value == null) {
				field_insert.object_value = insert;
			}
			else {
				(field_insert.object_value as IList).Clear();
			}

			ProtoField field_items = m_field_list[4];
			field_items.field_type = 108;
			field_items.field_type_name = "ProtoItem";
			for (int i = 0; i < items.Count; i++) {
				items[i].Dispose();
			}
			items.Clear();
			if (field_items.object_value == null) {
				field_items.object_value = items;
			}
			else {
				(field_items.object_value as IList).Clear();
			}

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto51401721>("Proto51401721", this);
		}

		/// <summary>
		/// Example: with id 3, lvl 5, role_level 40, one socket and no items, the body is 12 + 4 +
		/// 4 + 8 + 4 = 32 bytes.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = lvl;
			m_field_list[2].int32_value = role_level;
			m_field_list[3].object_value = insert;
			m_field_list[4].object_value = items;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			IList list = null;
			id = m_field_list[0].int32_value;
			lvl = m_field_list[1].int32_value;
			role_level = m_field_list[2].int32_value;
			list = m_field_list[3].object_value as IList;
			// Nulling the slot lets the next reset reattach the member list in place of this
			// emptied one.
			m_field_list[3].object_value = null;
			// If the data ended before this slot, the slot still holds the member list that reset
			// emptied, so the loop adds nothing.
			for (int i = 0; i < list.Count; i++) {
				insert.Add(list[i] as ClothInsertInfo);
			}
			list.Clear();
			list = m_field_list[4].object_value as IList;
			m_field_list[4].object_value = null;
			for (int i = 0; i < list.Count; i++) {
				items.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
	} // end of class Proto51401721
}
