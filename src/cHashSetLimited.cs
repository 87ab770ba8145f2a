/*
 * Dictionary with a fixed capacity that evicts the entry written longest ago when a new key
 * arrives at the limit. A linked list records keys in write order alongside the dictionary: Add
 * moves a rewritten key to the back, while reads leave the order unchanged. Example with limit 2:
 * add A, B, then A again, which gives the order B, A; adding C then evicts B.
 */
using System.Collections.Generic;

namespace RenbeDex
{
    public class cHashSetLimited<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> _dict;
        private readonly LinkedList<TKey> _queue;
        private readonly int _limit;

        public cHashSetLimited(int limit)
        {
            this._dict = new Dictionary<TKey, TValue>();
            this._queue = new LinkedList<TKey>();
            this._limit = limit;
        }

        public void Add(TKey key, TValue value)
        {
            if (this._dict.ContainsKey(key))
            {
                // Find scans the list, so rewriting an existing key takes time proportional to
                // Count.
                var node = this._queue.Find(key);
                this._queue.Remove(node);
            }
            else
            {
                if (this._dict.Count == this._limit)
                {
                    TKey first = this._queue.First.Value;
                    this._queue.RemoveFirst();
                    this._dict.Remove(first);
                }
            }
            this._dict[key] = value;
            this._queue.AddLast(key);
        }

        public bool Remove(TKey key)
        {
            var queueNode = this._queue.Find(key);
            if (queueNode == null) return false;
            this._queue.Remove(queueNode);
            return this._dict.Remove(key);
        }

        public int Count { get { return this._dict.Count; } }

        public bool ContainsKey(TKey key) { return this._dict.ContainsKey(key); }

        // Indexer access (setting refreshes recency)
        public TValue this[TKey key]
        {
            get {return this._dict[key]; }
            set { this.Add(key, value); }
        }
    }
}
