using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Newtonsoft.Json.Utilities
{
  /// <summary>
  /// <para>
  /// Represents a collection of key/value pairs that are threadsafe.
  /// </para>
  /// <para>
  /// AddValue takes a Func, this is due to locking not be exposed on the store.
  /// Having this structure gives the store the ability to lock on the dictionary read and set, as well allow
  /// the creation function run inside the lock.
  /// </para>
  /// <para>
  /// Locking is used instead of ReaderWriterLockSlim and ConcurrentDictionary for performance and dependency reasons.
  /// </para>
  /// </summary>
  internal class ThreadSafeStore<TKey, TValue>
  {
    private Dictionary<TKey, TValue> _store;
    private readonly object _lock = new object();
    private readonly Func<TKey, TValue> _creator;

    public ThreadSafeStore(Func<TKey, TValue> creator)
    {
      if (creator == null)
        throw new ArgumentNullException("creator");

      _creator = creator;
    }

    public TValue Get(TKey key)
    {
      // Reads take no lock; a miss falls through to AddValue, which checks again under the lock.
      if (_store == null)
        return AddValue(key);

      TValue value;
      if (!_store.TryGetValue(key, out value))
        return AddValue(key);

      return value;
    }

    private TValue AddValue(TKey key)
    {
      // The creator runs before the lock is taken, so concurrent misses on one key can each call
      // it; only the first stored value is kept and returned.
      TValue value = _creator(key);

      lock (_lock)
      {
        if (_store == null)
        {
          _store = new Dictionary<TKey, TValue>();
          _store[key] = value;
        }
        else
        {
          // double check locking
          TValue checkValue;
          if (_store.TryGetValue(key, out checkValue))
            return checkValue;

          // Copy-on-write: a reader holding the old dictionary never sees it change.
          Dictionary<TKey, TValue> newStore = new Dictionary<TKey, TValue>(_store);
          newStore[key] = value;

          _store = newStore;
        }

        return value;
      }
    }
  }
}
