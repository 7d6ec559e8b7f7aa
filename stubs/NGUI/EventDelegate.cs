// NGUI stand-in: EventDelegate, the callback lists that buttons, inputs, bars and tweens fire.
using System.Collections.Generic;
using System.Reflection;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	Callback mCallback;

	// the form a view sets, as the library's inspector does: a method by name on a target, called
	// with its parameters' objects (or a named field of one)
	[UnityEngine.SerializeField] UnityEngine.MonoBehaviour mTarget;
	[UnityEngine.SerializeField] string mMethodName;
	[UnityEngine.SerializeField] Parameter[] mParameters;

	[System.Serializable]
	public class Parameter
	{
		public UnityEngine.Object obj;
		// a field or property of obj (of a component of obj, for an object) whose value is passed instead of obj
		public string field;

		internal object value
		{
			get
			{
				if (obj == null || string.IsNullOrEmpty(field))
					return obj;
				UnityEngine.GameObject go = obj as UnityEngine.GameObject;
				foreach (object source in go != null ? go.GetComponents<UnityEngine.Component>() : new object[] { obj })
				{
					FieldInfo f = source.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (f != null)
						return f.GetValue(source);
					PropertyInfo p = source.GetType().GetProperty(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (p != null)
						return p.GetValue(source);
				}
				return null;
			}
		}
	}

	public EventDelegate() { }

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	/// <summary>
	/// False when there is no callback, or when the callback's object has been destroyed.
	/// </summary>
	internal bool isValid
	{
		get
		{
			if (mCallback == null)
				return mTarget != null && !string.IsNullOrEmpty(mMethodName);
			UnityEngine.Object target = mCallback.Target as UnityEngine.Object;
			return !(mCallback.Target is UnityEngine.Object) || target != null;
		}
	}

	public bool Execute()
	{
		if (!isValid)
			return false;
		if (mCallback == null)
		{
			object[] args = new object[mParameters == null ? 0 : mParameters.Length];
			for (int i = 0; i < args.Length; ++i)
				args[i] = mParameters[i] == null ? null : mParameters[i].value;
			mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(mTarget, args);
			return true;
		}
		mCallback();
		return true;
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
			return;
		// A copy, so that a callback may change the list it is called from.
		EventDelegate[] calls = list.ToArray();
		for (int i = 0; i < calls.Length; ++i)
		{
			if (calls[i] != null)
				calls[i].Execute();
		}
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		if (list == null || callback == null)
			return null;
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i] != null && list[i].mCallback == callback)
				return list[i];
		}
		EventDelegate del = new EventDelegate(callback);
		list.Add(del);
		return del;
	}

	public static void Add(List<EventDelegate> list, EventDelegate del)
	{
		if (list == null || del == null || list.Contains(del))
			return;
		list.Add(del);
	}

	internal static void Set(List<EventDelegate> list, Callback callback)
	{
		if (list == null)
			return;
		list.Clear();
		if (callback != null)
			list.Add(new EventDelegate(callback));
	}

	internal static void Set(List<EventDelegate> list, EventDelegate del)
	{
		if (list == null)
			return;
		list.Clear();
		if (del != null)
			list.Add(del);
	}

	internal static bool Remove(List<EventDelegate> list, EventDelegate del)
	{
		return list != null && del != null && list.Remove(del);
	}
}
