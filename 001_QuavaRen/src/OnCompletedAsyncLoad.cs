/// <summary>
/// Called by AsyncLoadManager when an asynchronous load ends, with the loaded object (null on
/// failure) and the parameters given with the request.
/// </summary>
public delegate void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps);
