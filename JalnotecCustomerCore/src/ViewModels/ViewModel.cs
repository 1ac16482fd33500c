using System;
using Autofac;

namespace Jalnotec.Customer.Core.ViewModels
{
    /// <summary>
    /// A view model owns the lifetime scope it was created in: disposing Scope disposes the view
    /// model too.
    /// </summary>
    public abstract class ViewModel : NotificableObject, IDisposable
    {
        private bool disposed;

        public ILifetimeScope Scope { get; private set; }

        public void AssignScope(ILifetimeScope scope)
        {
            Scope = scope;
            scope.Disposer.AddInstanceForDisposal(this);
        }

        public void Dispose()
        {
            if (disposed)
                return;

            disposed = true;
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
