using System.Collections.Generic;
using System.IO;

namespace Proto
{
    /// <summary>
    /// Memory blocks that a nested message is written into before its length is known.
    /// </summary>
    public class BlockPool
    {
        private Stack<MemoryStream> m_free_list = new Stack<MemoryStream>();

        public MemoryStream pop()
        {
            if (m_free_list.Count == 0)
            {
                return new MemoryStream();
            }
            MemoryStream block = m_free_list.Pop();
            block.SetLength(0);
            return block;
        }

        public void push(MemoryStream block)
        {
            m_free_list.Push(block);
        }
    }
}
