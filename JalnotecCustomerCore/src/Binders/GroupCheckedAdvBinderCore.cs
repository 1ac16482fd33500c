/*
 * Subclasses supply the platform parts: hooking and unhooking a view's click so that it reaches
 * View_Click, and showing a view as selected or not. The constructor hooks every view, applies the
 * current value, then subscribes to property changes. Dispose unhooks both the change handler and
 * the clicks.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Jalnotec.Customer.Core.Binders
{
    /// <summary>
    /// Two-way binding of an enum property to a group of toggle views: only the view of the current
    /// value is selected, and a click on a view sets the property to that view's value.
    /// </summary>
    public abstract class GroupCheckedAdvBinderCore<TSource, TEnum, TView> : DisposableObject
        where TSource : NotificableObject
        where TEnum : struct
    {
        private readonly TSource source;
        private readonly PropertyInfo property;
        private readonly ImmutableDictionary<TEnum, TView> views;

        protected GroupCheckedAdvBinderCore(TSource source, string propertyName, ImmutableDictionary<TEnum, TView> views)
        {
            this.source = source;
            this.views = views;
            // Looked up on the runtime type; a wrong name leaves property null, and the
            // constructor's UpdateSelection then throws.
            property = source.GetType().GetProperty(propertyName);
            foreach (var view in views.Values)
                BindClick(view);
            // Sets the initial selection before any change event arrives.
            UpdateSelection();
            source.PropertyChanged += Source_PropertyChanged;
        }

        protected abstract void BindClick(TView view);

        protected abstract void SetViewSelection(TView view, bool isSelected);

        protected abstract void UnBindClick(TView view);

        protected void View_Click(object sender, EventArgs e)
        {
            // Views are matched to the sender with Equals, so a subclass has to raise the click
            // with the view itself as sender.
            var pair = views.FirstOrDefault(p => Equals(p.Value, sender));
            // When no view matches, FirstOrDefault gives a default pair whose null Value makes an
            // unknown sender a no-op.
            if (pair.Value != null)
                property.SetValue(source, pair.Key);
        }

        private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == property.Name)
                UpdateSelection();
        }

        private void UpdateSelection()
        {
            // The boxed value is compared with each key by Equals, so exactly one view is selected
            // when the value is among the keys and none is selected otherwise.
            var value = property.GetValue(source);
            foreach (var pair in views)
                SetViewSelection(pair.Value, Equals(value, pair.Key));
        }

        protected override void Dispose(bool disposing)
        {
            // The disposed check makes a second Dispose skip the unhooking; the base call then
            // sets the flag.
            if (disposing && !disposed)
            {
                source.PropertyChanged -= Source_PropertyChanged;
                foreach (var view in views.Values)
                    UnBindClick(view);
            }
            base.Dispose(disposing);
        }
    }
}
