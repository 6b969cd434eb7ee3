/*
 * Declares a services container contract: register services as transient, singleton, scoped or a
 * given instance, check registration, resolve by generic type or Type, and build. The generic
 * constraints require the implementation to be a class assignable to the service type.
 */
using System;

namespace Zenrinia.Commons.DependencyInjection
{
  public interface IServicesContainer
  {
    bool IsRegistered<TService>();

    void RegisterTransient<TIService, TService>() where TIService : class where TService : class, TIService;

    void RegisterTransient<TService>() where TService : class;

    void RegisterSingleton<TIService, TService>()
      where TService : class, TIService
      where TIService : class;

    void RegisterSingleton<TService>()
      where TService : class;

    void RegisterSingleton(Type serviceType);

    void RegisterInstance<TService>(TService service)
      where TService : class;

    void RegisterScoped<TIService, TService>()
      where TService : class, TIService
      where TIService : class;

    void RegisterScoped<TService>() where TService : class;

    TService Resolve<TService>()
      where TService : class;

    object Resolve(Type serviceType);

    void Build();

    /// <summary>
    /// Exposes the underlying container only as object, so callers must cast it to use it.
    /// </summary>
    object InternalContainer { get; }
  }
}
