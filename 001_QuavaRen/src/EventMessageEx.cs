/*
 * Event message carrying an input and an output argument array, pooled through
 * EventMessageManager. Senders fill InParams through SetMessage or AddInParam, handlers answer
 * through Response or AddOutParam, and readers pull typed values by index. Remove clears all three
 * fields and returns the instance to the pool, so it must not be used afterwards.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class EventMessageEx : EventMessage
{
	public object[]			InParams;
	public object[]			OutParams;

	public void SetMessage(string msg, params object[] ps)
	{
		Msg = msg;
		InParams = ps;

		if (String.IsNullOrEmpty(msg))
		{
			Debug.Log(String.Format("no-naming message"));
		}
	}

	/// <summary>
	/// Appends by copying into a new array: [a, b] plus c gives [a, b, c]. When there is no
	/// existing array, the passed array itself is kept.
	/// </summary>
	public void AddInParam(params object[] ps)
	{
		if (InParams != null)
		{
			int preLen = InParams.Length;
			object[] new_param = new object[preLen + ps.Length];

			for (int i = 0; i < new_param.Length; ++i)
			{
				if(i < preLen)
					new_param[i] = InParams[i];
				else
					new_param[i] = ps[i - preLen];
			}

			InParams = new_param;
		}
		else
		{
			InParams = ps;
		}
	}

	public void AddOutParam(params object[] ps)
	{
		if (OutParams != null)
		{
			int preLen = OutParams.Length;
			object[] new_param = new object[preLen + ps.Length];
			
			for (int i = 0; i < new_param.Length; ++i)
			{
				if(i < preLen)
					new_param[i] = OutParams[i];
				else
					new_param[i] = ps[i - preLen];
			}
			
			OutParams = new_param;
		}
		else
		{
			OutParams = ps;
		}
	}

	public void Response(params object[] data)
	{
		OutParams = data;
	}

	/// <summary>
	/// Checks only for null and the upper bound; a stored value of another type still throws on the
	/// cast.
	/// </summary>
	public bool GetInParam<P>(int idx, ref P t)
	{
		if (InParams != null && InParams.Length > idx)
		{
			t = (P)InParams[idx];
			return true;
		}
		else
		{
			Debug.LogError(String.Format("Invalid idx : {0}{1}", idx, typeof(P)));
			return false;
		}
	}

	public bool IsInParam(int idx)
	{
		if (InParams != null && InParams.Length > idx)
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Has no checks, so it throws on a null array or an out-of-range index.
	/// </summary>
	public P GetInParam<P>(int idx)
	{
		return (P)InParams[idx];
	}

	public bool GetOutParam<P>(int idx, ref P t)
	{
		if (OutParams != null && OutParams.Length > idx)
		{
			t =(P) OutParams[idx];
			return true;
		}
		else
		{
			Debug.LogError(String.Format("Invalid idx : {0} {1}", idx, typeof(P)));
			return false;
		}
	}

	public bool IsOutParam(int idx)
	{
		if (OutParams != null && OutParams.Length > idx)
		{
			return true;
		}
		
		return false;
	}
	
	public P GetOutParam<P>(int idx)
	{
		return (P)OutParams[idx];
	}

	public override void Remove()
	{
		base.Remove();
		
		Msg = string.Empty;
		InParams = null;
		OutParams = null;

		MonoSingletonWithCreateDontDestory<EventMessageManager>.Instance.ReturnObject(this);
	}
}
