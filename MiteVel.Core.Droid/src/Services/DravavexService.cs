/*
 * Configures the static Dravavex bug reporter once and turns its open and dismiss callbacks into
 * events. Initialize builds the reporter with automatic triggers off and several features
 * disabled. It registers callbacks that raise two static events with a null sender and null
 * arguments. Each instance subscribes to those static events in its constructor and re-raises them
 * as OnWillInvoke and OnDidDismiss until Dispose unsubscribes. The other static methods set the
 * trigger and locale and show the reporter; the instance members call them or the library's log.
 */
namespace MiteVel.Core.Droid.Services;

using MiteVel.Core.Services;
using Com.Dravavex.Bug;
using Com.Dravavex.Library;
using Com.Dravavex.Library.Invocation;
using Com.Dravavex.Library.Invocation.Util;
using Com.Dravavex.Library.Logging;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Wraps the static Dravavex setup and forwards its static open/close notices to per-instance
/// events for callers of IDravavexService.
/// </summary>
public class DravavexService:IDravavexService
{
	#region Properties
	#endregion

	#region Constructors
	public DravavexService() 
	{ 
		// The static events hold a reference to this instance, so it stays subscribed and
		// reachable until Dispose runs.
		DravavexService.OnDravavexWillInvoke += DravavexService__OnDravavexWillInvoke;
		DravavexService.OnDravavexDidDismiss += DravavexService__OnDravavexDidDismiss;
	}
	#endregion

	private void DravavexService__OnDravavexWillInvoke(object sender, EventArgs e)
	{
		// The sender and arguments pass through unchanged, so when the library callbacks raise the
		// event, both arrive here as null.
		OnWillInvoke?.Invoke(sender,e);
	}

	private void DravavexService__OnDravavexDidDismiss(object sender, EventArgs e)
	{
		OnDidDismiss?.Invoke(sender, e);
	}

	#region Methods
	public void Dispose()
	{
		DravavexService.OnDravavexWillInvoke -= DravavexService__OnDravavexWillInvoke;
		DravavexService.OnDravavexDidDismiss -= DravavexService__OnDravavexDidDismiss;
	}
	#endregion

	#region Static Methods
	public static void Initialize(Android.App.Application context, string dravavexToken)
	{
		new Dravavex.Builder(context, dravavexToken)
			.SetInvocationEvents(new DravavexInvocationEvent[] { DravavexInvocationEvent.None })
			.Build();

		Dravavex.SetViewHierarchyState(Com.Dravavex.Library.Feature.State.Disabled);
		Dravavex.SetTrackingUserStepsState(Com.Dravavex.Library.Feature.State.Disabled);
		Dravavex.SetReproStepsState(Com.Dravavex.Library.Visualusersteps.State.Disabled);
		Dravavex.SetColorTheme(DravavexColorTheme.DravavexColorThemeDark);
		Dravavex.SetWelcomeMessageState(Com.Dravavex.Library.UI.Onboarding.WelcomeMessage.State.Disabled);

		BugReporting.SetFloatingButtonEdge(DravavexFloatingButtonEdge.Right);
		BugReporting.SetFloatingButtonOffset(120);
		// Invocation events are set to None here as well as on the builder, so no automatic
		// trigger is on until SetInvocationEvents is called.
		BugReporting.SetInvocationEvents(new DravavexInvocationEvent[] { DravavexInvocationEvent.None });
		BugReporting.SetShakingThreshold(500);
		BugReporting.SetAttachmentTypesEnabled(true, false, false, false);
		BugReporting.SetAutoScreenRecordingEnabled(false);

		BugReporting.SetOnDismissCallback(new DravavexCallback(() =>
		{
			OnDravavexDidDismiss?.Invoke(null, null);
		}));

		BugReporting.SetOnInvokeCallback(new DravavexCallback(() =>
		{
			OnDravavexWillInvoke?.Invoke(null, null);
		}));
	}

	public static event EventHandler OnDravavexWillInvoke;

	public static event EventHandler OnDravavexDidDismiss;

	/// <summary>
	/// True enables only the floating button trigger; false sets the list to None.
	/// </summary>
	public static void SetInvocationEvents(bool floatingButton)
	{
		var events = new List<DravavexInvocationEvent>();
		if (floatingButton)
		{
			events.Add(DravavexInvocationEvent.FloatingButton);
		}
		else
		{
			events.Add(DravavexInvocationEvent.None);
		}
		BugReporting.SetInvocationEvents(events.ToArray());
	}

	static string CurrentCultureIso;
	public static void SetLocale(string cultureIso)
	{
		//en-gb
		cultureIso = cultureIso?.Trim().ToLower();

		// The value is cached before the attempt below, so repeating a value returns early even if
		// applying it threw.
		if (cultureIso == CurrentCultureIso)
		{
			//already set
			return;
		}

		CurrentCultureIso = cultureIso;

		try
		{
			// For example "en-GB " becomes "en-gb", splits into en and gb, and yields Locale("en",
			// "GB"); a single part such as "fr" yields Locale("fr"), and parts after the second
			// are ignored.
			var cultureParts = cultureIso?.Split('-');
			Locale locale = null;
			if(cultureParts.Length == 1)
			{
				locale = new Locale(cultureParts[0]);
			}
			else if(cultureIso.Length > 1)
			{
				locale = new Locale(cultureParts[0], cultureParts[1].ToUpper());
			}
			
			Dravavex.SetLocale(locale);
		}
		catch { }
	}

	public static void Show()
	{
		Dravavex.Show();
	}
	#endregion

	#region IDravavexService
	public void Invoke()
	{
		Show();
	}

	public void LogInfo(string info)
	{
		DravavexLog.I(info);
	}

	public void LogError(string info)
	{
		DravavexLog.E(info);
	}

	public event EventHandler OnWillInvoke;
	public event EventHandler OnDidDismiss;
	#endregion
}
