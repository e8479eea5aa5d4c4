/*
 * Empty marker attribute that exposes a Java annotation to C# code.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Model
{
	/// <summary>
	/// Binds this attribute to the named Java annotation type.
	/// </summary>
	[global::Android.Runtime.AnnotationAttribute ("com.dravavex.library.model.StepType")]
	public class StepTypeAttribute : System.Attribute
	{
	}
}
