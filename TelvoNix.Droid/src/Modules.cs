using System;
using MiteVel.Core;
using TelvoNix.Ambassador;
using TelvoNix.Basket;
using TelvoNix.Campaigns;
using TelvoNix.MagneticTool;
using TelvoNix.PartnerPortal;
using TelvoNix.Podcast;
using TelvoNix.ProductDataTool;
using TelvoNix.ProductFinder;
using TelvoNix.Refrigerants;
using TelvoNix.Troubleshooter;

namespace TelvoNix.Droid
{
    /// <summary>
    /// The modules of the TelvoNix app.
    /// </summary>
    public static class Modules
    {
        /// <summary>
        /// Starts App with the app's host: each initializer adds its registrations, and the
        /// handlers of the modules and of the app itself (sign-in) are registered.
        /// </summary>
        public static void Initialize<THost>(AppConfig appConfig, IModuleInitializer[] moduleInitializers) where THost : IHost
        {
            App.Initialize<THost>(appConfig, builder =>
            {
                foreach (var moduleInitializer in moduleInitializers)
                    moduleInitializer.Initialize(builder);
            },
            typeof(AmbassadorModule).Assembly,
            typeof(BasketModule).Assembly,
            typeof(CampaignsModule).Assembly,
            typeof(MagneticToolModule).Assembly,
            typeof(PartnerPortalModule).Assembly,
            typeof(PodcastModule).Assembly,
            typeof(ProductDataToolModule).Assembly,
            typeof(ProductFinderModule).Assembly,
            typeof(RefrigerantsModule).Assembly,
            typeof(TroubleshooterModule).Assembly,
            typeof(Modules).Assembly);
        }
    }
}
