/*
 * Wraps a Dictionary and raises an event after each successful change: OnAdd with the new pair,
 * OnRemove with the removed pair, and OnClear after emptying. Handlers run after the change, so
 * they see the updated contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A dictionary that raises OnAdd and OnRemove with the entry, and OnClear when it is emptied.
/// </summary>
public class ObservableDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
{
	private readonly Dictionary<TKey, TValue> _items = new Dictionary<TKey, TValue>();

	public event Action<TKey, TValue> OnAdd;
	public event Action<TKey, TValue> OnRemove;
	public event Callback OnClear;

	public TValue this[TKey key]
	{
		get { return _items[key]; }
	}

	public void Add(TKey key, TValue value)
	{
		// Dictionary.Add throws on a duplicate key, so OnAdd fires only for new entries.
		_items.Add(key, value);
		if (OnAdd != null)
			OnAdd(key, value);
	}

	public bool Remove(TKey key)
	{
		TValue value;
		// The value is read first so that OnRemove can pass it on. A missing key returns false and
		// raises no event.
		if (!_items.TryGetValue(key, out value))
			return false;
		_items.Remove(key);
		if (OnRemove != null)
			OnRemove(key, value);
		return true;
	}

	public bool ContainsKey(TKey key)
	{
		return _items.ContainsKey(key);
	}

	public void Clear()
	{
		_items.Clear();
		// Fires even when the dictionary was already empty. No OnRemove is raised for each entry.
		if (OnClear != null)
			OnClear();
	}

	public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
	{
		return _items.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
