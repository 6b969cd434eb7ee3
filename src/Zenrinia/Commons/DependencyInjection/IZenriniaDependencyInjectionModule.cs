/*
 * Lets a module add its service registrations to a given container.
 */
namespace Zenrinia.Commons.DependencyInjection
{
  public interface IZenriniaDependencyInjectionModule
  {
    void Register(IServicesContainer container);
  }
}
