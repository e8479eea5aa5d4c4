// Stand-in for Mono.Android's Android.Runtime and Java.Interop: the binding attributes and the JNI handle types, as plain .NET.
using System;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public class GeneratedEnumAttribute : Attribute { }

	public static class ResourceIdManager
	{
		/// <summary>A library's Resource ids need no rewriting here: Resources maps every assembly's ids by name.</summary>
		public static void UpdateIdValues() { }
	}

	public static class Extensions
	{
		/// <summary>No JNI here: the object already is the peer type.</summary>
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
		{
			return (TResult)instance;
		}
	}
}

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public class ExportAttribute : Attribute
	{
		public ExportAttribute() { }
		public ExportAttribute(string name) { Name = name; }
		public string Name { get; }
	}
}
