/*
 * Keeps values per instance in a thread-safe dictionary keyed by int. GetOrAdd returns the cached
 * value or builds one with the factory. RemoveData evicts a key so that the next GetOrAdd rebuilds
 * it. Empty collections are returned but never cached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace BusinessLogic_Library.Utility
{
    internal class UiCacheMemory
    {
        private readonly ConcurrentDictionary<int, CacheItem<object>> cacheStorege = new ConcurrentDictionary<int, CacheItem<object>>();

        internal T GetOrAdd<T>(int key, Func<T> valueFactory)
        {
            try
            {
                if (cacheStorege == null)
                {
                    return valueFactory();
                }

                if (cacheStorege.TryGetValue(key, out CacheItem<object> cacheItem))
                {
                    // The stored object is cast to T, so a key must always be read with the type
                    // it was stored as.
                    return (T)cacheItem.Value;
                }

                T newValue = valueFactory();
                // Example: a factory returning a list with 0 items is not cached, so every call
                // runs the factory again until it returns data.
                if (newValue is System.Collections.ICollection col && col.Count == 0)
                {
                    // Skip adding empty collections to the cache
                    return newValue;
                }

                // Clears any entry another caller stored meanwhile, so the new value takes its
                // place. If TryAdd still loses a race, this call's value is returned but not
                // cached.
                if (cacheStorege != null && cacheStorege.Count > 0 && cacheStorege.ContainsKey(key))
                {
                    cacheStorege.TryRemove(key, out CacheItem<object> removedValue);
                }

                cacheStorege.TryAdd(key, new CacheItem<object>(newValue));
                return newValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        internal void RemoveData(int key)
        {
            try
            {
                if (cacheStorege != null && cacheStorege.Count > 0 && cacheStorege.ContainsKey(key))
                {
                    cacheStorege.TryRemove(key, out CacheItem<object> removedValue);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private class CacheItem<T>
        {
            public T Value { get; set; }
            public CacheItem(T value)
            {
                Value = value;
            }
        }
    }
}
