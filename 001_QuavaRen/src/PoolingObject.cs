/// <summary>
/// Each instance owns its own pool that makes new T instances with their parameterless constructor.
/// Create falls back to new T() if Pool is set to null, and Remove then drops the object. The
/// constructor is protected, so only subclasses can create one.
/// </summary>
public class PoolingObject<T> where T : new()
{
    public TheradSafeObjectPool<T> Pool = new TheradSafeObjectPool<T>(() => { return new T(); });

    protected PoolingObject()
    {
    }

    public T Create()
    {
        return Pool != null ? Pool.GetObject() : new T();
    }

    public void Remove(T t)
    {
        if (Pool != null)
            Pool.PutObject(t);
    }
}
