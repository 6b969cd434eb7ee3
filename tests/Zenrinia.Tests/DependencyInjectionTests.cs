/*
 * Tests NetCoreServicesContainer, the IServicesContainer built over
 * Microsoft.Extensions.DependencyInjection. A private Module registers one service for each
 * lifetime, and Build applies the module and builds the container. InternalContainer stays null
 * until Build runs, so resolving must wait for it. Other tests cover unregistered types, removing
 * registrations one at a time, and cloning the registration list.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Zenrinia.Commons.DependencyInjection;
using Xunit;

namespace Zenrinia.Tests
{
    public class DependencyInjectionTests
    {
        private interface IClock { }
        private class Clock : IClock { }
        private class Worker { }
        private class Settings { }
        private interface IRepository { }
        private class Repository : IRepository { }

        /// <summary>
        /// A caller's module, registering its services through IServicesContainer.
        /// </summary>
        private class Module : IZenriniaDependencyInjectionModule
        {
            public void Register(IServicesContainer container)
            {
                container.RegisterSingleton<IClock, Clock>();
                container.RegisterTransient<Worker>();
                container.RegisterInstance(new Settings());
                container.RegisterScoped<IRepository, Repository>();
            }
        }

        private static NetCoreServicesContainer Build()
        {
            NetCoreServicesContainer container = new NetCoreServicesContainer(new ServiceCollection());
            new Module().Register(container);
            // Build creates the IServiceProvider exposed as InternalContainer. Resolving only
            // works after this call.
            container.Build();
            return container;
        }

        [Fact]
        public void ModuleRegistrationsResolve()
        {
            IServicesContainer container = Build();

            Assert.IsType<Clock>(container.Resolve<IClock>());
            Assert.IsType<Worker>(container.Resolve(typeof(Worker)));
            Assert.IsType<Repository>(container.Resolve<IRepository>());
            Assert.True(container.IsRegistered<Settings>());
            Assert.IsAssignableFrom<IServiceProvider>(container.InternalContainer);
        }

        [Fact]
        public void LifetimesDecideWhichInstanceIsResolved()
        {
            NetCoreServicesContainer container = Build();

            // A singleton and a registered instance give the same object on every resolve. A
            // transient gives a new object each time.
            Assert.Same(container.Resolve<IClock>(), container.Resolve<IClock>());
            Assert.NotSame(container.Resolve<Worker>(), container.Resolve<Worker>());
            Assert.Same(container.Resolve<Settings>(), container.Resolve<Settings>());
        }

        [Fact]
        public void UnregisteredServices()
        {
            NetCoreServicesContainer container = new NetCoreServicesContainer(new ServiceCollection());
            Assert.Null(container.InternalContainer);
            container.Build();

            Assert.False(container.IsRegistered<Worker>());
            // The non-generic Resolve returns null for a type that was never registered, while the
            // generic Resolve throws InvalidOperationException.
            Assert.Null(container.Resolve(typeof(Worker)));
            Assert.Throws<InvalidOperationException>(() => container.Resolve<Worker>());
        }

        [Fact]
        public void RemoveDropsOneRegistrationAndACloneKeepsItsOwnList()
        {
            NetCoreServicesContainer container = new NetCoreServicesContainer(new ServiceCollection());
            container.RegisterSingleton(typeof(Worker));
            container.RegisterTransient<Worker>();
            NetCoreServicesContainer clone = container.CloneContainer();

            // Worker has two registrations, a singleton and then a transient. Each Remove drops
            // one of them, so Worker is still registered after the first call.
            container.Remove<Worker>();
            Assert.True(container.IsRegistered<Worker>());
            container.Remove<Worker>();
            Assert.False(container.IsRegistered<Worker>());

            clone.RegisterScoped<Settings>();
            clone.Build();
            Assert.False(container.IsRegistered<Settings>());
            // The clone was taken before the removals, so it keeps both Worker registrations and
            // resolves the later, transient one, which gives two different objects. Its Settings
            // registration does not reach the original container.
            Assert.NotSame(clone.Resolve<Worker>(), clone.Resolve<Worker>());
        }
    }
}
