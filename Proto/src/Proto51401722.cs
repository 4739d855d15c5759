/*
 * Two slots, both lists of nested messages: changed sockets as ClothInsertInfo, then changed bag
 * slots as ProtoItem. reset disposes the old elements and reattaches the member lists. Serialize
 * points the slots at the members. Deserialize moves the elements out of the lists the reader
 * builds, then nulls the slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Reply to carving: the sockets that changed (id 0 when emptied) and the bag slots that
	/// changed (amount 0 when emptied).
	/// </summary>
	public class Proto51401722 : ProtoMessage, IDisposable, IObjectInPool {
		public List<ClothInsertInfo> insert = new List<ClothInsertInfo>();
		public List<ProtoItem> items = new List<ProtoItem>();

		public Proto51401722() : base() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset() {
			ProtoField field_insert = m_field_list[0];
			field_insert.field_type = 108;
			field_insert.field_type_name = "ClothInsertInfo";
			for (int i = 0; i < insert.Count; i++) {
				insert[i].Dispose();
			}
			insert.Clear();
			if (field_insert.object_value == null) {
				field_insert.object_value = insert;
			}
			else {
				(field_insert.object_value as IList).Clear();
			}

			ProtoField field_items = m_field_list[1];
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
			ProtoFactory.Instance().recycle_instance<Proto51401722>("Proto51401722", this);
		}

		/// <summary>
		/// Example: one changed socket and no bag slots make 4 + 4 + 8 + 4 = 20 bytes. These are a
		/// count, a length prefix, that socket's 8 bytes, and a zero count.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = insert;
			m_field_list[1].object_value = items;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			// A count of 0 on the wire, or data that ends before a slot, leaves that member list
			// empty.
			unserialize_stream(stream);
			IList list = null;
			list = m_field_list[0].object_value as IList;
			m_field_list[0].object_value = null;
			for (int i = 0; i < list.Count; i++) {
				insert.Add(list[i] as ClothInsertInfo);
			}
			list.Clear();
			list = m_field_list[1].object_value as IList;
			m_field_list[1].object_value = null;
			for (int i = 0; i < list.Count; i++) {
				items.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
	} // end of class Proto51401722
}
