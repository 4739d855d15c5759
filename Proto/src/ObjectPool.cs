using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Keeps the objects given back with push. pop hands out one of them, reset, or a new one when
    /// none is left.
    /// </summary>
    public class ObjectPool<T> : IPool where T : IObjectInPool, new()
    {
        private Stack<T> m_free_list = new Stack<T>();

        public T pop()
        {
            if (m_free_list.Count == 0)
            {
                return new T();
            }
            T obj = m_free_list.Pop();
            obj.reset();
            return obj;
        }

        object IPool.pop()
        {
            return pop();
        }

        public void push(T obj)
        {
            m_free_list.Push(obj);
        }
    }
}
