/*
 * Binds one property of a change-notifying object to a callback. The binder subscribes to
 * PropertyChanged, keeps only events for its property name, reads the value by reflection and
 * passes it to the callback until it is disposed.
 */
using System;
using System.ComponentModel;

namespace Jalnotec.Customer.Core.Binders
{
    public static class CoreBinderBuilder
    {
        /// <summary>
        /// Calls onChanged with the property's value whenever the source raises its change, and at
        /// once when callNow is set. Disposing the result stops it.
        /// </summary>
        public static IDisposable CreateLambdaCoreBinder<TSource, TValue>(TSource source, string propertyName, bool callNow, Action<TValue> onChanged)
            where TSource : INotifyPropertyChanged
        {
            return new LambdaCoreBinder<TValue>(source, propertyName, callNow, onChanged);
        }

        private class LambdaCoreBinder<TValue> : DisposableObject
        {
            private readonly INotifyPropertyChanged source;
            private readonly string propertyName;
            private readonly Action<TValue> onChanged;

            public LambdaCoreBinder(INotifyPropertyChanged source, string propertyName, bool callNow, Action<TValue> onChanged)
            {
                this.source = source;
                this.propertyName = propertyName;
                this.onChanged = onChanged;
                source.PropertyChanged += Source_PropertyChanged;
                if (callNow)
                    Notify();
            }

            private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Events with a null or empty property name, which by convention mean all
                // properties changed, do not match and are ignored.
                if (e.PropertyName == propertyName)
                    Notify();
            }

            private void Notify()
            {
                // The property is looked up by name on the runtime type on every call. For a value
                // type the unboxing cast needs TValue to match exactly, so an int property read as
                // long throws InvalidCastException, and an unknown name throws
                // NullReferenceException.
                onChanged((TValue)source.GetType().GetProperty(propertyName).GetValue(source));
            }

            protected override void Dispose(bool disposing)
            {
                // Removing a handler that is no longer attached does nothing, so a second Dispose
                // does no harm.
                source.PropertyChanged -= Source_PropertyChanged;
                base.Dispose(disposing);
            }
        }
    }
}
