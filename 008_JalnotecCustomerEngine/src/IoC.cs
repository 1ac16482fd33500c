/*
 * Adds the engine's services and view models to an Autofac container builder, after the core
 * registrations from IoCRegistrar. Services marked SingleInstance share one object per container,
 * so state such as the message dispatcher is common to every consumer. FileService and the view
 * models are created fresh on each resolve.
 */
using Autofac;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Engine.Services.Implementation;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Engine
{
    public static class IoC
    {
        public static void Register(ContainerBuilder builder)
        {
            // The core registrations come first; a later registration for the same service would
            // take precedence under Autofac's default rules.
            IoCRegistrar.Register(builder);

            builder.RegisterType<NavigationService>().As<Services.Abstract.INavigationService>().SingleInstance();
            builder.RegisterType<AddressManager>().As<Services.Abstract.IAddressManager>().SingleInstance();
            builder.RegisterType<CookieManager>().As<Services.Abstract.ICookieManager>().SingleInstance();
            // Without SingleInstance, Autofac builds a new FileService for every resolve.
            builder.RegisterType<FileService>().As<Services.Abstract.IFileService>();
            builder.RegisterType<Communicator>().As<Services.Abstract.ICommunicator>().SingleInstance();
            builder.RegisterType<Downloader>().As<Services.Abstract.IDownloader>().SingleInstance();
            builder.RegisterType<Righthand.MessageBus.Dispatcher>().As<Righthand.MessageBus.IDispatcher>().SingleInstance();
            builder.RegisterType<OfflineManager>().As<Services.Abstract.IOfflineManager>().SingleInstance();
            builder.RegisterType<HttpFileCache>().As<Services.Abstract.IHttpFileCache>().SingleInstance();
            
            // View models get a new instance per resolve, so each navigation receives its own
            // state.
            builder.RegisterType<MainViewModel>();
            builder.RegisterType<IntroViewModel>();
            builder.RegisterType<MasterViewModel>();
            builder.RegisterType<OfflinePluscardSectionViewModel>();
            builder.RegisterType<OfflineMyJalnotecViewModel>();
        }
    }
}
