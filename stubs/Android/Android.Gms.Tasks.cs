// Stand-in for Google Play services Tasks (Xamarin.GooglePlayServices.Tasks): a Task that is already complete and tells its listeners at once.
using System;

namespace Android.Gms.Tasks
{
	public interface IOnCompleteListener
	{
		void OnComplete(Task task);
	}

	public class Task : Java.Lang.Object
	{
		internal Task(Java.Lang.Object result, Java.Lang.Exception exception)
		{
			Result = result;
			Exception = exception;
		}

		public bool IsSuccessful => Exception == null;
		public Java.Lang.Object Result { get; }
		public Java.Lang.Exception Exception { get; }

		public Task AddOnCompleteListener(IOnCompleteListener listener)
		{
			listener.OnComplete(this);
			return this;
		}
	}
}
