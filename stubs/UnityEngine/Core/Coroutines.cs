// Engine stand-in: coroutines (YieldInstruction, Coroutine, WaitForSeconds, WaitForEndOfFrame, WaitForFixedUpdate) and their scheduler.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_Name;
		internal bool m_Done;
		internal Coroutines.Wait m_Wait;
		internal int m_WaitFrame;
		internal float m_ResumeTime;
		internal object m_WaitOn;
		internal List<Coroutine> m_Waiters;

		internal Coroutine() { }
	}

	internal static class Coroutines
	{
		internal enum Wait { None, NextFrame, Seconds, EndOfFrame, FixedUpdate, Coroutine, Poll }

		static readonly List<Coroutine> s_Running = new List<Coroutine>();

		// the method name of a compiler-made iterator ("<CorIconTexture>d__12" gives "CorIconTexture")
		internal static string NameOf(IEnumerator routine)
		{
			string n = routine.GetType().Name;
			int open = n.IndexOf('<');
			int close = n.IndexOf('>');
			if (open >= 0 && close > open)
				return n.Substring(open + 1, close - open - 1);
			return n;
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (owner.m_Destroyed || (object)owner.m_GameObject == null || !owner.m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine();
			c.m_Owner = owner;
			c.m_Routine = routine;
			c.m_Name = name;
			owner.m_Coroutines.Add(c);
			s_Running.Add(c);
			Step(c);
			return c;
		}

		internal static void Stop(Coroutine c)
		{
			if (c.m_Done)
				return;
			c.m_Done = true;
			c.m_Owner.m_Coroutines.Remove(c);
			s_Running.Remove(c);
		}

		static void Step(Coroutine c)
		{
			if (c.m_Done)
				return;
			bool more;
			try
			{
				more = c.m_Routine.MoveNext();
			}
			catch (System.Exception e)
			{
				World.Report(e);
				more = false;
			}
			if (c.m_Done)
				return;
			if (!more)
			{
				Finish(c);
				return;
			}
			SetWait(c, c.m_Routine.Current);
		}

		static void Finish(Coroutine c)
		{
			Stop(c);
			if (c.m_Waiters == null)
				return;
			foreach (Coroutine w in c.m_Waiters.ToArray())
			{
				if (!w.m_Done && w.m_Wait == Wait.Coroutine && w.m_WaitOn == c)
				{
					w.m_Wait = Wait.None;
					Step(w);
				}
			}
		}

		static void SetWait(Coroutine c, object y)
		{
			c.m_WaitFrame = Time.frameCount;
			c.m_WaitOn = null;
			if (y == null)
			{
				c.m_Wait = Wait.NextFrame;
				return;
			}
			WaitForSeconds seconds = y as WaitForSeconds;
			if (seconds != null)
			{
				c.m_Wait = Wait.Seconds;
				c.m_ResumeTime = Time.time + seconds.m_Seconds;
				return;
			}
			if (y is WaitForEndOfFrame)
			{
				c.m_Wait = Wait.EndOfFrame;
				return;
			}
			if (y is WaitForFixedUpdate)
			{
				c.m_Wait = Wait.FixedUpdate;
				return;
			}
			IEnumerator nested = y as IEnumerator;
			Coroutine inner = y as Coroutine;
			if (nested != null)
				inner = Start(c.m_Owner, nested, NameOf(nested));
			if (inner != null)
			{
				if (inner.m_Done)
				{
					c.m_Wait = Wait.NextFrame;
					return;
				}
				c.m_Wait = Wait.Coroutine;
				c.m_WaitOn = inner;
				if (inner.m_Waiters == null)
					inner.m_Waiters = new List<Coroutine>();
				inner.m_Waiters.Add(c);
				return;
			}
			if (y is AsyncOperation || y is WWW)
			{
				c.m_Wait = Wait.Poll;
				c.m_WaitOn = y;
				return;
			}
			c.m_Wait = Wait.NextFrame;
		}

		static bool IsDone(object waitOn)
		{
			AsyncOperation op = waitOn as AsyncOperation;
			if (op != null)
				return op.isDone;
			WWW www = waitOn as WWW;
			return www == null || www.isDone;
		}

		// after Update: yield null, WaitForSeconds, async operations
		internal static void RunUpdatePhase()
		{
			foreach (Coroutine c in s_Running.ToArray())
			{
				if (c.m_Done || Time.frameCount <= c.m_WaitFrame)
					continue;
				switch (c.m_Wait)
				{
					case Wait.NextFrame:
						Step(c);
						break;
					case Wait.Seconds:
						if (Time.time >= c.m_ResumeTime)
							Step(c);
						break;
					case Wait.Poll:
						if (IsDone(c.m_WaitOn))
							Step(c);
						break;
				}
			}
		}

		internal static void RunPhase(Wait wait)
		{
			foreach (Coroutine c in s_Running.ToArray())
				if (!c.m_Done && c.m_Wait == wait)
					Step(c);
		}

		internal static void Clear()
		{
			foreach (Coroutine c in s_Running.ToArray())
				Stop(c);
			s_Running.Clear();
		}
	}

	// Invoke and InvokeRepeating by method name
	internal static class Invokes
	{
		sealed class Entry
		{
			internal MonoBehaviour Owner;
			internal string Name;
			internal float Due;
			internal float Rate;
			internal bool Cancelled;
		}

		static readonly List<Entry> s_Entries = new List<Entry>();

		internal static void Add(MonoBehaviour owner, string name, float time, float rate)
		{
			s_Entries.Add(new Entry { Owner = owner, Name = name, Due = Time.time + time, Rate = rate });
		}

		internal static void Cancel(MonoBehaviour owner, string name)
		{
			foreach (Entry e in s_Entries)
				if (e.Owner == (object)owner && (name == null || e.Name == name))
					e.Cancelled = true;
			s_Entries.RemoveAll(e => e.Cancelled);
		}

		internal static bool IsInvoking(MonoBehaviour owner, string name)
		{
			foreach (Entry e in s_Entries)
				if (e.Owner == (object)owner && !e.Cancelled && e.Name == name)
					return true;
			return false;
		}

		internal static void Run()
		{
			foreach (Entry e in s_Entries.ToArray())
			{
				if (e.Cancelled || Time.time < e.Due)
					continue;
				if (e.Owner.m_Destroyed)
				{
					e.Cancelled = true;
					continue;
				}
				// A rate of zero or less makes the method run once, as Invoke does, whereas
				// Unity's InvokeRepeating throws on such a rate.
				if (e.Rate > 0f)
					e.Due += e.Rate;
				else
					e.Cancelled = true;
				if (Messages.Find(e.Owner.GetType(), e.Name, 0) == null)
					Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Name + " couldn't be called.");
				else
					Messages.Call(e.Owner, e.Name, null, false);
			}
			s_Entries.RemoveAll(e => e.Cancelled);
		}

		internal static void Clear()
		{
			s_Entries.Clear();
		}
	}
}
