/*
 * A dictionary with a fixed capacity that drops the oldest-added key when a new key arrives while
 * it is full. The inner Dictionary holds the entries, and the keyOrder queue records keys in the
 * order Add inserted them. Both Add paths compare the queue length with circleSize before
 * inserting, and only they touch the queue. The other members forward straight to the inner
 * dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DorbeVex.Common
{
	public class CircularDictionary<TKey, TValue> : IDictionary<TKey, TValue>
	{
		/// <summary>
		/// Capacity is compared with keyOrder.Count, not with dictionary.Count. With a capacity of
		/// 0 the check matches an empty queue, and Dequeue then throws on the first Add of a new
		/// key.
		/// </summary>
		private readonly uint circleSize;
		private readonly Dictionary<TKey, TValue> dictionary;
		/// <summary>
		/// These three fields are typed views of the same dictionary. They let the explicit
		/// interface members forward to Dictionary's own explicit implementations.
		/// </summary>
		private readonly ICollection<KeyValuePair<TKey, TValue>> icDictionary;
		private readonly IEnumerable<KeyValuePair<TKey, TValue>> ieDictionary;
		private readonly IEnumerable ieDictionaryNonGeneric;
		/// <summary>
		/// Holds keys oldest first. The head of the queue is the next entry to evict.
		/// </summary>
		private readonly Queue<TKey> keyOrder = new Queue<TKey>();

		/// <summary>
		/// Example with size 2: add A, then B, then C. When C arrives the queue holds 2 keys and C
		/// is new, so A is dequeued and removed from the dictionary. C is then added, leaving the
		/// queue as B, C.
		/// </summary>
		public CircularDictionary(uint circuleSize, IEqualityComparer<TKey> comparer = null)
		{
			circleSize = circuleSize;
			dictionary = comparer == null ? new Dictionary<TKey, TValue>() : new Dictionary<TKey, TValue>(comparer);
			icDictionary = dictionary;
			ieDictionary = dictionary;
			ieDictionaryNonGeneric = dictionary;
		}

		public uint CirculeSize { get { return circleSize; } }

		IEnumerator<KeyValuePair<TKey, TValue>> IEnumerable<KeyValuePair<TKey, TValue>>.GetEnumerator()
		{
			return ieDictionary.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ieDictionaryNonGeneric.GetEnumerator();
		}

		public void Clear()
		{
			dictionary.Clear();
			keyOrder.Clear();
		}

		#region Implementation of ICollection<KeyValuePair<TKey,TValue>>
		void ICollection<KeyValuePair<TKey, TValue>>.Add(KeyValuePair<TKey, TValue> item)
		{
			// Evict before adding so Count never exceeds circleSize. A duplicate key evicts nothing
			// and throws from Add.
			if (keyOrder.Count == circleSize && !dictionary.ContainsKey(item.Key))
				dictionary.Remove(keyOrder.Dequeue());

			icDictionary.Add(item);
			keyOrder.Enqueue(item.Key);
		}

		bool ICollection<KeyValuePair<TKey, TValue>>.Remove(KeyValuePair<TKey, TValue> item)
		{
			throw new MethodAccessException("Not implemented!");
		}

		bool ICollection<KeyValuePair<TKey, TValue>>.Contains(KeyValuePair<TKey, TValue> item)
		{
			return icDictionary.Contains(item);
		}

		void ICollection<KeyValuePair<TKey, TValue>>.CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
		{
			// Copies through an intermediate array. Array.Copy throws if the target is too short
			// from arrayIndex onward.
			var items = icDictionary.ToArray();
			Array.Copy(items, 0, array, arrayIndex, items.Length);
		}

		public int Count { get { return dictionary.Count; } }

		/// <summary>
		/// Reads the flag through the non-generic IDictionary view of the inner Dictionary.
		/// </summary>
		public bool IsReadOnly { get { return ((IDictionary)dictionary).IsReadOnly; } }
		#endregion

		#region Implementation of IDictionary<TKey,TValue>

		public bool ContainsKey(TKey key)
		{
			return dictionary.ContainsKey(key);
		}

		/// <summary>
		/// For a duplicate key ContainsKey is true, so nothing is evicted. Dictionary.Add then
		/// throws ArgumentException before the key is queued, so the eviction order is unchanged.
		/// </summary>
		public void Add(TKey key, TValue value)
		{
			if (keyOrder.Count == circleSize && !dictionary.ContainsKey(key))
				dictionary.Remove(keyOrder.Dequeue());

			dictionary.Add(key, value);
			keyOrder.Enqueue(key);
		}

		public bool Remove(TKey key)
		{
			throw new MethodAccessException("Not implemented!");
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			return dictionary.TryGetValue(key, out value);
		}

		public TValue this[TKey key]
		{
			get { return dictionary[key]; }
			// The setter writes to the dictionary directly. Replacing an existing key keeps its
			// place in the eviction order. A new key set this way is not queued, so it never
			// counts toward capacity and eviction never removes it.
			set { dictionary[key] = value; }
		}

		public ICollection<TKey> Keys { get { return dictionary.Keys; } }

		public ICollection<TValue> Values { get { return dictionary.Values; } }
		#endregion
	}
}
