/*
 * Adapts a Microsoft.Extensions.DependencyInjection service collection to the IServicesContainer
 * contract. The register methods add descriptors to the wrapped collection; Build then creates a
 * service provider, which the Resolve methods and InternalContainer read from. Calls must
 * therefore come in order: register first, Build second, resolve last. Before Build the provider
 * field is null, and registrations added after Build reach a provider only when Build runs again.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;

namespace Zenrinia.Commons.DependencyInjection
{
    /// <summary>
    /// Contenitore di dependency injection per le App DotNetCore.
    /// </summary>
    public class NetCoreServicesContainer : IServicesContainer
    {
        private readonly IServiceCollection _services;
        /// <summary>
        /// Null until Build; each Build replaces it with a provider made from the collection's
        /// current contents.
        /// </summary>
        private IServiceProvider _provider;

        /// <summary>
        /// Creates a new empty instance of NetCoreServicesContainer.
        /// </summary>
        public NetCoreServicesContainer(IServiceCollection services)
        {
            _services = services;
        }

        public bool IsRegistered<TService>()
        {
            // Matches on service type only, so a registration with any lifetime or implementation
            // counts.
            return _services.Any(o => o.ServiceType.Equals(typeof(TService)));
        }

        /// <summary>
        /// Clona il container degli oggetti DI.
        /// </summary>
        /// <returns>
        /// Restituisce un clone (differenza da copia) del container selezionato.
        /// </returns>
        public NetCoreServicesContainer CloneContainer()
        {
            // The new container gets the same descriptor objects in the same order but no
            // provider, so Build must be called on it before resolving.
            ServiceCollection newCollection = new ServiceCollection();
            foreach (var item in _services)
            {
                newCollection.Insert(newCollection.Count, item);
            }
            return new NetCoreServicesContainer(newCollection);
        }

        public void Remove<TService>()
        {
            // Only the first descriptor for the type is removed; if the type was registered twice,
            // the second registration stays.
            var item = _services.Where(o => o.ServiceType.Equals(typeof(TService))).FirstOrDefault();
            if (item != null)
            {
                _services.Remove(item);
            }
        }

        public void RegisterInstance<TService>(TService service) where TService : class
        {
            // The given object itself is returned on every resolve of TService.
            _services.AddSingleton(service);
        }

        public void RegisterSingleton<TService>() where TService : class
        {
            _services.AddSingleton<TService>();
        }

        public void RegisterTransient<TService>() where TService : class
        {
            _services.AddTransient<TService>();
        }

        public TService Resolve<TService>() where TService : class
        {
            // Throws when TService is not registered in the built provider.
            return _provider.GetRequiredService<TService>();
        }

        public object Resolve(Type serviceType)
        {
            // Unlike the generic overload, this returns null for an unregistered type.
            return _provider.GetService(serviceType);
        }

        #region IServicesContainer Members

        public void RegisterSingleton<TIService, TService>()
            where TIService : class
            where TService : class, TIService
        {
            _services.AddSingleton<TIService, TService>();
        }
        public void RegisterSingleton(System.Type serviceType)
        {
            _services.AddSingleton(serviceType);
        }

        public void RegisterTransient<TIService, TService>()
            where TIService : class
            where TService : class, TIService
        {
            _services.AddTransient<TIService, TService>();

        }

        /// <summary>
        /// Explicit implementation: callable only through an IServicesContainer reference.
        /// </summary>
        void IServicesContainer.RegisterScoped<TIService, TService>()
        {
            _services.AddScoped<TIService, TService>();
        }
        public void RegisterScoped<TService>()
            where TService : class
        {
            _services.AddScoped<TService>();
        }

        public void Build()
        {
            _provider = _services.BuildServiceProvider();
        }

        public object InternalContainer
        {
            // Null before Build.
            get { return _provider; }
        }

        #endregion
    }
}
