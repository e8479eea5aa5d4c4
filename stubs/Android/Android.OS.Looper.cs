// Stand-in for Mono.Android's Android.OS message loop (Looper, Handler, Message, Messenger, Binder) and Bundle values: the main looper is one thread running posted work in time order, with its SynchronizationContext installed.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	/// <summary>
	/// A message loop on its own thread. Work posted runs in the order of its due time (then of
	/// posting); a failure in one piece of work is logged as the fatal exception it is on Android,
	/// and the loop goes on.
	/// </summary>
	public sealed class Looper : Java.Lang.Object
	{
		private static readonly Lazy<Looper> _MainLooper = new Lazy<Looper>(() => new Looper("main"));

		public static Looper MainLooper => _MainLooper.Value;

		private readonly SortedSet<(long Due, long Order, Action Work, object Token)> _Queue = new SortedSet<(long, long, Action, object)>(
			Comparer<(long Due, long Order, Action Work, object Token)>.Create((x, y) => x.Due != y.Due ? x.Due.CompareTo(y.Due) : x.Order.CompareTo(y.Order)));
		private long _Order;

		internal Thread Thread { get; }

		private Looper(string name)
		{
			Thread = new Thread(Loop) { Name = name, IsBackground = true };
			Thread.Start();
		}

		internal void Post(Action work, long delayMillis = 0, object token = null)
		{
			lock (_Queue)
			{
				_Queue.Add((Environment.TickCount64 + Math.Max(0, delayMillis), _Order++, work, token));
				Monitor.Pulse(_Queue);
			}
		}

		internal void Remove(object token)
		{
			lock (_Queue)
				_Queue.RemoveWhere(x => x.Token != null && x.Token.Equals(token));
		}

		private void Loop()
		{
			SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
			while (true)
			{
				Action work;
				lock (_Queue)
				{
					while (_Queue.Count == 0 || _Queue.Min.Due > Environment.TickCount64)
						Monitor.Wait(_Queue, _Queue.Count == 0 ? Timeout.Infinite : (int)Math.Max(1, _Queue.Min.Due - Environment.TickCount64));
					var next = _Queue.Min;
					_Queue.Remove(next);
					work = next.Work;
				}
				try
				{
					work();
				}
				catch (Exception ex)
				{
					Android.Util.Log.Error("AndroidRuntime", $"FATAL EXCEPTION: {Thread.Name}{Environment.NewLine}{ex}");
				}
			}
		}

		private sealed class LooperSynchronizationContext : SynchronizationContext
		{
			private readonly Looper _Looper;

			public LooperSynchronizationContext(Looper looper)
			{
				_Looper = looper;
			}

			public override void Post(SendOrPostCallback d, object state) => _Looper.Post(() => d(state));

			public override void Send(SendOrPostCallback d, object state)
			{
				if (Thread.CurrentThread == _Looper.Thread)
				{
					d(state);
					return;
				}
				using var done = new ManualResetEventSlim();
				_Looper.Post(() => { try { d(state); } finally { done.Set(); } });
				done.Wait();
			}

			public override SynchronizationContext CreateCopy() => this;
		}
	}

	public class Handler : Java.Lang.Object
	{
		public Handler(Looper looper)
		{
			Looper = looper;
		}

		public Looper Looper { get; }

		public virtual void HandleMessage(Message msg) { }

		public bool SendMessage(Message msg)
		{
			Looper.Post(() => HandleMessage(msg));
			return true;
		}

		public bool Post(Action action)
		{
			Looper.Post(action, 0, action);
			return true;
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			Looper.Post(action, delayMillis, action);
			return true;
		}

		public void RemoveCallbacks(Action action) => Looper.Remove(action);
	}

	public sealed class Message : Java.Lang.Object, IParcelable
	{
		private Bundle _Data;

		public static Message Obtain() => new Message();

		/// <summary>Never null: an empty bundle is made on first read.</summary>
		public Bundle Data
		{
			get => _Data ??= new Bundle();
			set => _Data = value;
		}
	}

	/// <summary>Hands messages to its handler (same process: no parcelling).</summary>
	public sealed class Messenger : Java.Lang.Object, IParcelable
	{
		private readonly Handler _Target;

		public Messenger(Handler target)
		{
			_Target = target;
		}

		public void Send(Message message) => _Target.SendMessage(message);
	}

	public interface IParcelable { }

	public interface IBinder { }

	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder() { }
	}

	public class RemoteException : Java.Lang.Exception
	{
		public RemoteException() { }
		public RemoteException(string message) : base(message) { }
	}

	public partial class Bundle
	{
		public void PutInt(string key, int value) => _Values[key] = value;

		public int GetInt(string key) => _Values.TryGetValue(key, out var value) && value is int number ? number : 0;

		public void PutBoolean(string key, bool value) => _Values[key] = value;

		public bool GetBoolean(string key) => _Values.TryGetValue(key, out var value) && value is bool flag && flag;

		public void PutParcelable(string key, IParcelable value) => _Values[key] = value;

		/// <summary>The value as a Java object (null for plain values such as numbers and strings).</summary>
		public Java.Lang.Object Get(string key) => _Values.TryGetValue(key, out var value) ? value as Java.Lang.Object : null;

		public bool ContainsKey(string key) => _Values.ContainsKey(key);

		internal int Count => _Values.Count;

		internal bool TryGetValue(string key, out object value) => _Values.TryGetValue(key, out value);
	}
}

namespace Java.Lang
{
	public class NullPointerException : Exception
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
	}

	public class IllegalStateException : Exception
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
	}

	public class IllegalArgumentException : Exception
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
	}
}
