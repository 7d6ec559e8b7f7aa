/*
 * Pool backed by a ConcurrentQueue, so several threads can get and put items. It hands out queued
 * items first and otherwise calls the generator, so it never blocks and has no size limit.
 */
using System;
using System.Collections.Concurrent;

//http://stackoverflow.com/questions/12983405/what-is-the-general-practise-for-creating-and-managing-thread-safe-object-pools
//http://msdn.microsoft.com/en-us/library/system.threading.monitor.aspx
//http://msdn.microsoft.com/en-us/library/vstudio/dd997305.aspx

public class TheradSafeObjectPool<T>
{
    private ConcurrentQueue<T> _objects;
    private Func<T> _objectGenerator;


    public TheradSafeObjectPool(Func<T> objectGenerator)
    {
        if (objectGenerator == null) throw new ArgumentNullException("objectGenerator");
        _objects = new ConcurrentQueue<T>();
        _objectGenerator = objectGenerator;
    }

    public T GetObject()
    {
        T item;
        // Items come back out in the order they were put in; two threads that both find the queue
        // empty each get a new item.
        if (_objects.TryDequeue(out item)) return item;
        return _objectGenerator.Invoke();
    }

    /// <summary>
    /// Accepts any item, including ones the generator did not make.
    /// </summary>
    public void PutObject(T item)
    {
        _objects.Enqueue(item);
    }
}
