// U3D.Threading.Tasks stand-in: Task (Run, WhenAll, IsFaulted, Exception) over the system's tasks, and ContinueInMainThreadWith.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace U3D.Threading.Tasks
{
	public class Task
	{
		readonly System.Threading.Tasks.Task m_Task;

		Task(System.Threading.Tasks.Task task)
		{
			m_Task = task;
		}

		public bool IsCompleted { get { return m_Task.IsCompleted; } }

		public bool IsFaulted { get { return m_Task.IsFaulted; } }

		public AggregateException Exception { get { return m_Task.Exception; } }

		// runs the action on a worker thread
		public static Task Run(Action action)
		{
			return new Task(System.Threading.Tasks.Task.Run(action));
		}

		// completes when every task has; faulted when any of them faulted
		public static Task WhenAll(IEnumerable<Task> tasks)
		{
			List<System.Threading.Tasks.Task> inner = new List<System.Threading.Tasks.Task>();
			foreach (Task t in tasks)
				inner.Add(t.m_Task);
			return new Task(System.Threading.Tasks.Task.WhenAll(inner));
		}

		// once this task is done, runs the continuation on the engine's main thread, in the next frame the driver sees it done
		public void ContinueInMainThreadWith(Action<Task> continuation)
		{
			Task self = this;
			MainThreadDispatcher dispatcher = MainThreadDispatcher.Ensure();
			m_Task.ContinueWith(delegate { dispatcher.Post(delegate { continuation(self); }); });
		}
	}

	// U3D.Threading.Tasks stand-in: the hidden behaviour that runs posted work on the main thread, in its Update.
	public sealed class MainThreadDispatcher : MonoBehaviour
	{
		// each action with the frame it was posted in; it dies with the dispatcher, as the engine's work dies with its world
		readonly List<KeyValuePair<int, Action>> m_Queue = new List<KeyValuePair<int, Action>>();
		static MainThreadDispatcher s_Instance;

		// called on the main thread: the dispatcher is an engine object
		internal static MainThreadDispatcher Ensure()
		{
			if (s_Instance != null)
				return s_Instance;
			GameObject go = new GameObject("[MainThreadDispatcher]");
			UnityEngine.Object.DontDestroyOnLoad(go);
			s_Instance = go.AddComponent<MainThreadDispatcher>();
			return s_Instance;
		}

		// any thread
		internal void Post(Action action)
		{
			int frame = Time.frameCount;
			lock (m_Queue)
				m_Queue.Add(new KeyValuePair<int, Action>(frame, action));
		}

		// runs what was posted before this frame; what is posted during it waits for the next
		void Update()
		{
			int frame = Time.frameCount;
			List<Action> work = new List<Action>();
			lock (m_Queue)
			{
				for (int i = 0; i < m_Queue.Count; i++)
				{
					if (m_Queue[i].Key == frame)
						continue;
					work.Add(m_Queue[i].Value);
					m_Queue.RemoveAt(i--);
				}
			}
			foreach (Action action in work)
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					Debug.LogError(e);
				}
			}
		}
	}
}
