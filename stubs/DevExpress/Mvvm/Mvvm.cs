// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// view-model services: a service container, the parameter/parent contracts and the view-model factory.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DevExpress.Mvvm
{
  /// <summary>Holds services registered by a view model and finds them by type.</summary>
  public interface IServiceContainer
  {
    void RegisterService(object service);
    T GetService<T>() where T : class;
  }

  public interface ISupportServices
  {
    IServiceContainer ServiceContainer { get; }
  }

  public interface ISupportParameter
  {
    object Parameter { get; set; }
  }

  public interface ISupportParentViewModel
  {
    object ParentViewModel { get; set; }
  }

  /// <summary>Services in registration order; the last registered service of a type wins.</summary>
  public class ServiceContainer : IServiceContainer
  {
    readonly List<object> services = new List<object>();
    /// <summary>A container for the services of a view model.</summary>
    public ServiceContainer(object owner) { }

    public void RegisterService(object service)
    {
      services.Remove(service);
      services.Add(service);
    }

    /// <summary>The last registered service of that type, or null.</summary>
    public T GetService<T>() where T : class
    {
      for (int i = services.Count - 1; i >= 0; i--)
        if (services[i] is T) return (T)services[i];
      return null;
    }
  }
}

namespace DevExpress.Mvvm.POCO
{
  /// <summary>Creates view models; the stand-in builds the object the expression describes.</summary>
  public static class ViewModelSource
  {
    public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class
    {
      return constructorExpression.Compile()();
    }

    public static T Create<T>() where T : class, new()
    {
      return new T();
    }
  }
}
