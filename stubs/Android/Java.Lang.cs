// Stand-in for Mono.Android's Java.Lang and Java.Util: Object, Exception and Locale as plain .NET types.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public Object() { }

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		/// <summary>
		/// Releases no JNI reference here, unlike Mono.Android, which lets go of the Java peer's
		/// handle.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	public class Exception : System.Exception
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
	}
}

namespace Java.Util
{
	public class Locale : Java.Lang.Object
	{
		public Locale(string language) : this(language, "") { }

		public Locale(string language, string country)
		{
			Language = language?.ToLowerInvariant();
			Country = country?.ToUpperInvariant();
		}

		public string Language { get; }
		public string Country { get; }

		public override string ToString() => string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
	}
}
