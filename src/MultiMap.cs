/*
 * Maps each key to a list of values, so one key can hold many values. Add appends to an existing
 * list or creates a new one. The indexer never fails: a missing key gets a new empty list, which
 * is stored.
 */
using System.Collections.Generic;
public class MultiMap<T, V>
{
    private Dictionary<T, List<V>> _dictionary = new Dictionary<T, List<V>>();
    public void Add(T key, V value)
    {
        List<V> values;
        if (this._dictionary.TryGetValue(key, out values))
        {
            values.Add(value);
        }
        else
        {
            values = new List<V>();
            values.Add(value);
            this._dictionary[key] = values;
        }
    }
    public IEnumerable<T> Keys
    {
        get
        {
            return this._dictionary.Keys;
        }
    }
    /// <summary>
    /// Reading an absent key stores an empty list under it, so a plain lookup also adds that key to
    /// Keys.
    /// </summary>
    public List<V> this[T key]
    {
        get
        {
            List<V> values;
            if (!this._dictionary.TryGetValue(key, out values))
            {
                values = new List<V>();
                this._dictionary[key] = values;
            }
            return values;
        }
    }
    /// <summary>
    /// Throws KeyNotFoundException for an absent key. The list is cleared before removal, so any
    /// caller still holding it sees it empty.
    /// </summary>
    public void Remove(T key)
    {
        this._dictionary[key].Clear();
        this._dictionary.Remove(key);
    }
}
