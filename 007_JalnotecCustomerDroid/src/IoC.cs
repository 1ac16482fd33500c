/*
 * Builds the app's Autofac container once. The engine's registrations are added first, then the
 * Android implementations, and the finished builder goes to IoCRegistrar.BuildContainer, whose
 * container MainActivity opens lifetime scopes from.
 */
using Autofac;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Droid.Services.Implementation;
using Jalnotec.Customer.Engine.Services.Abstract;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace Jalnotec.Customer.Droid
{
    public static class IoC
    {
        public static void Register()
        {
            var builder = new ContainerBuilder();
            // Engine registrations go first, so any service registered again below resolves to the
            // Android type, because Autofac uses the last registration made.
            Jalnotec.Customer.Engine.IoC.Register(builder);
            builder.RegisterType<DroidLogger>().As<ILogger>().SingleInstance();
            builder.RegisterType<CookieStore>().As<ICookieStore>().SingleInstance();
            builder.RegisterType<TrackingService>().As<ITrackingService>().SingleInstance();
            builder.RegisterType<SettingsManager>().As<Engine.Services.Abstract.ISettingsManager>().SingleInstance();
            builder.RegisterType<ConnectivityImplementation>().As<IConnectivity>().SingleInstance();
            builder.RegisterType<PermissionManager>().As<IPermissionManager>().SingleInstance();
            // WebBridge and SystemManager lack SingleInstance, so each resolve yields a new
            // instance.
            builder.RegisterType<WebBridge>().As<IWebBridge>();
            builder.RegisterType<SystemManager>().As<ISystemManager>();
			builder.RegisterType<Engine.Services.Implementation.VoidBugTracking>().As<Engine.Services.Abstract.IBugTracking>().SingleInstance();
			builder.RegisterType<OneSignalService>().As<Engine.Services.Abstract.IOneSignalService>().SingleInstance();
			IoCRegistrar.BuildContainer(builder);
        }
    }
}
