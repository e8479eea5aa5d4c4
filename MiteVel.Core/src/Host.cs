/*
 * Base for platform hosts. It exposes a lazily created UI service and the offline state from
 * Xamarin.Essentials, and wraps the overridable culture hook so an exception from it is logged
 * rather than propagated.
 */
using MiteVel.Core.Services.SharedUI;
using System;
using Xamarin.Essentials;

namespace MiteVel.Core
{
	public abstract class Host
	{
		private IUIService _UIService;
		public IUIService UIService => _UIService ?? (_UIService = new UIService());
		public bool IsOffline => Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.None;
		public void SetCulture(string cultureIso)
		{
			try
			{
				CultureDidChange(cultureIso);
			}
			catch (Exception ex)
			{
				App.LogError($"An error occurred during the invocation of the CultureDidChange handler. {ex}");
			}
		}
		protected virtual void CultureDidChange(string cultureIso) { }
	}
}
