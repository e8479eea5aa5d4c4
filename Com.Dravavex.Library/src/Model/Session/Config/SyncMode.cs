/*
 * Exposes the Java SyncMode integer constants to C# under the registered Java type name, keeps an
 * obsolete alias class over the same type, and maps two Java annotations to C# attribute classes.
 */
using System;
using Com.Dravavex.Library.Model.Session.Config;
using Android.Runtime;

namespace Com.Dravavex.Library.Model.Session.Config
{
	/// <summary>
	/// Values used to specify the session's sync mode.
	/// </summary>
	[Register("com/dravavex/library/model/session/config/SyncMode", DoNotGenerateAcw = true)]
	public abstract class SyncMode : Java.Lang.Object
	{

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from or creating
		/// the class, so callers use only its constants.
		/// </summary>
		internal SyncMode()
		{
		}



		/// <summary>
		/// Register ties each constant to its Java field name; the values run Off 0, NoBatching 1,
		/// Batching 2.
		/// </summary>
		[Register("BATCHING")]
		public const int Batching = 2;

		[Register("NO_BATCHING")]
		public const int NoBatching = 1;

		[Register("OFF")]
		public const int Off = 0;
	}



	[Register("com/dravavex/library/model/session/config/SyncMode", DoNotGenerateAcw = true)]
	[Obsolete("Use the 'SyncMode' type. This type will be removed in a future release.", true)]
	public abstract class SyncModeConsts : global::Com.Dravavex.Library.Model.Session.Config.SyncMode
	{
		/// <summary>
		/// The private constructor means nothing can create or derive from this alias.
		/// </summary>
		SyncModeConsts()
			: base()
		{
		}

	}
	[global::Android.Runtime.Annotation("com.dravavex.library.model.session.config.SessionsConfigParameter")]
	public class SessionsConfigParameterAttribute : global::System.Attribute
	{

		public SessionsConfigParameterAttribute()
			: base()
		{
		}
	}
	[global::Android.Runtime.Annotation("com.dravavex.library.model.session.config.SyncMode")]
	public class SyncModeAttribute : global::System.Attribute
	{

		public SyncModeAttribute()
			: base()
		{
		}
	}
}
