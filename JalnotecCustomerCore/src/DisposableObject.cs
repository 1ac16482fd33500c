/*
 * Base for disposables: Dispose calls the virtual Dispose(true) and then suppresses finalization,
 * and the base override only records disposed.
 */
using System;

namespace Jalnotec.Customer.Core
{
    public abstract class DisposableObject : IDisposable
    {
        protected bool disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            disposed = true;
        }
    }
}
