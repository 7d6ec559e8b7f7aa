// UniRx stand-in: Subject<T> (pushes each OnNext to the current subscribers), AsObservable and Subscribe(Action<T>).
using System;
using System.Collections.Generic;

namespace UniRx
{
	public sealed class Subject<T> : IObserver<T>, IObservable<T>, IDisposable
	{
		readonly List<IObserver<T>> m_Observers = new List<IObserver<T>>();
		bool m_Stopped;
		bool m_Disposed;

		public void OnNext(T value)
		{
			if (m_Stopped || m_Disposed)
				return;
			// a subscriber may unsubscribe (or subscribe another) while it is called
			foreach (IObserver<T> observer in m_Observers.ToArray())
				observer.OnNext(value);
		}

		public void OnError(Exception error)
		{
			if (m_Stopped || m_Disposed)
				return;
			m_Stopped = true;
			foreach (IObserver<T> observer in m_Observers.ToArray())
				observer.OnError(error);
			m_Observers.Clear();
		}

		public void OnCompleted()
		{
			if (m_Stopped || m_Disposed)
				return;
			m_Stopped = true;
			foreach (IObserver<T> observer in m_Observers.ToArray())
				observer.OnCompleted();
			m_Observers.Clear();
		}

		// disposing the returned handle stops this subscriber only
		public IDisposable Subscribe(IObserver<T> observer)
		{
			if (m_Disposed)
				throw new ObjectDisposedException("Subject");
			if (m_Stopped)
			{
				observer.OnCompleted();
				return new Subscription(null, null);
			}
			m_Observers.Add(observer);
			return new Subscription(this, observer);
		}

		// drops every subscriber; the subject takes no more events
		public void Dispose()
		{
			m_Disposed = true;
			m_Observers.Clear();
		}

		sealed class Subscription : IDisposable
		{
			Subject<T> m_Subject;
			IObserver<T> m_Observer;

			public Subscription(Subject<T> subject, IObserver<T> observer)
			{
				m_Subject = subject;
				m_Observer = observer;
			}

			public void Dispose()
			{
				if (m_Subject != null)
					m_Subject.m_Observers.Remove(m_Observer);
				m_Subject = null;
				m_Observer = null;
			}
		}
	}

	public static class Observable
	{
		// hides the subject: the caller can subscribe but cannot push
		public static IObservable<T> AsObservable<T>(this IObservable<T> source)
		{
			return new AnonymousObservable<T>(source);
		}

		sealed class AnonymousObservable<T> : IObservable<T>
		{
			readonly IObservable<T> m_Source;

			public AnonymousObservable(IObservable<T> source)
			{
				m_Source = source;
			}

			public IDisposable Subscribe(IObserver<T> observer)
			{
				return m_Source.Subscribe(observer);
			}
		}
	}

	public static class ObservableExtensions
	{
		public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext)
		{
			return source.Subscribe(new ActionObserver<T>(onNext));
		}

		sealed class ActionObserver<T> : IObserver<T>
		{
			readonly Action<T> m_OnNext;

			public ActionObserver(Action<T> onNext)
			{
				m_OnNext = onNext;
			}

			public void OnNext(T value) { m_OnNext(value); }

			public void OnError(Exception error) { throw error; }

			public void OnCompleted() { }
		}
	}
}

// imported by WorldTreeState and WorldTreeStateManager, which use nothing from it
namespace UniRx.Triggers
{
	internal class NamespacePlaceholder { }
}
