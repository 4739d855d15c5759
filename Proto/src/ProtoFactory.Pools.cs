/*
 * Keeps the pools that supply and recycle message objects and the reader and writer streams, and
 * wraps one-shot serialize and deserialize calls around them. Message pools are found by type name
 * through a binary search over a sorted key array that runs parallel to the pool array.
 * Deserialize takes a fresh pooled message for the named type and fills it from a pooled reader;
 * Serialize writes a message through a pooled writer.
 */
using System;
using System.IO;

namespace Proto
{
    public partial class ProtoFactory
    {
        ObjectPool<ProtoWriterStream> m_writer_pool = new ObjectPool<ProtoWriterStream>();
        ObjectPool<ProtoReaderStream> m_reader_pool = new ObjectPool<ProtoReaderStream>();
        BlockPool m_block_pool = new BlockPool();

        /// <summary>
        /// Parallel to m_sort_pool_list by index, and must be in ascending string.Compare order for
        /// find_key_index to find anything.
        /// </summary>
        private string[] m_sort_key_list;
        private IPool[] m_sort_pool_list;
        public int find_key_index(string type_name)
        {
            int l = 0;
            int r = m_sort_key_list.Length;
            while (l < r){
                // Searches the half-open range [l, r). Taking the midpoint as l plus half the
                // distance keeps l + r from overflowing. Example with keys A, B, C looking up C:
                // mid is 1, then l becomes 2, mid is 2, and it matches.
                int mid = ((r - l)>>1) + l;
                int cmp_val = string.Compare(type_name, m_sort_key_list[mid]);
                if (cmp_val == 0){
                    return mid;
                }
                else if (cmp_val < 0){
                    r = mid;
                }
                else{
                    l = mid + 1;
                }
            }
            return -1;
        }

        public ProtoMessage create_instance(string type_name)
        {
            int key_index = find_key_index(type_name);
            if(key_index < 0){
                return null;
            }
            // pool info must been exist
            return m_sort_pool_list[key_index].pop() as ProtoMessage;
        }
        /// <summary>
        /// Returns -1 for an unknown name and 0 otherwise. The pool at that index must be an
        /// ObjectPool&lt;T&gt; of the same T, since the as-cast gives null for any other type.
        /// </summary>
        public int recycle_instance<T>(string type_name, T msg) where T:IObjectInPool,new()
        {
            int key_index = find_key_index(type_name);
            if(key_index < 0){
                return -1;
            }
            var recycle_pool=m_sort_pool_list[key_index] as ObjectPool<T>;
            recycle_pool.push(msg);
            return 0;
        }
        public ObjectPool<ProtoWriterStream> writer_pool()
        {
            return m_writer_pool;
        }
        public ObjectPool<ProtoReaderStream> reader_pool()
        {
            return m_reader_pool;
        }
        public BlockPool block_pool()
        {
            return m_block_pool;
        }

        public void Serialize(MemoryStream stream,ProtoMessage val)
        {
            ProtoWriterStream writer_stream = writer_pool().pop() as ProtoWriterStream;
            writer_stream.set_stream(stream);
            val.Serialize(writer_stream);
            // Flush is called before Dispose so the writer finishes with the stream before it is
            // released.
            writer_stream.Flush();
            writer_stream.Dispose();
        }
        
        public ProtoMessage Deserialize(MemoryStream stream,string type_name)
        {
            // create_instance returns null for an unregistered name, so type_name must match a
            // key.
            ProtoMessage val = create_instance(type_name);
            ProtoReaderStream reader_stream = reader_pool().pop() as ProtoReaderStream;
            reader_stream.set_stream(stream);
            val.Deserialize(reader_stream);
            reader_stream.Dispose();
            return val;
        }

        public ProtoMessage Deserialize(Stream stream, object value, Type type)
        {
            // value is not used. The lookup key is the type's short Name, so a registered key must
            // equal the class name, e.g. typeof(ProtoCoord) gives "ProtoCoord". Only a
            // MemoryStream gets through the cast; any other stream becomes null.
            return Deserialize(stream as MemoryStream, type.Name);
        }

    }
}
