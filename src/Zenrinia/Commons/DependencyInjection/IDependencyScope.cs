/*
 * Defines a disposable scope that exposes its own services container for scoped resolution.
 */
using System;

namespace Zenrinia.Commons.DependencyInjection
{
  public interface IDependencyScope : IDisposable
  {
    IServicesContainer ScopedContainer { get; }
  }
}
