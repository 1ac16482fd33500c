using Autofac;
using Jalnotec.Customer.Core.Logging;

namespace Jalnotec.Customer.Core
{
    /// <summary>
    /// Holds the application's container. Register adds the shared defaults, so registrations made
    /// after it take precedence.
    /// </summary>
    public static class IoCRegistrar
    {
        public static IContainer Container { get; private set; }

        public static void Register(ContainerBuilder builder)
        {
            builder.RegisterType<DebugLogger>().As<ILogger>().SingleInstance();
        }

        public static void BuildContainer(ContainerBuilder builder)
        {
            Container = builder.Build();
        }

        public static T Resolve<T>()
        {
            return Container.Resolve<T>();
        }
    }
}
