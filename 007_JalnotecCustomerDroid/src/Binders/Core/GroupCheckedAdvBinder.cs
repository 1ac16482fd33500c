/*
 * Adapts the core group-checked binder to BottomBarToggleButton views keyed by enum value. It
 * attaches and detaches the base class's View_Click handler on each button and shows selection
 * through the Checked property.
 */
using Android.Runtime;
using Android.Widget;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Binders;
using Jalnotec.Customer.Droid.Views;
using System.Collections.Immutable;

namespace Jalnotec.Customer.Droid.Binders.Core {
    public class GroupCheckedAdvBinder<TSource, TEnum> :
    GroupCheckedAdvBinderCore<TSource, TEnum, BottomBarToggleButton>
    where TSource : NotificableObject
    where TEnum : struct {
        public GroupCheckedAdvBinder(TSource source, string propertyName, ImmutableDictionary<TEnum, BottomBarToggleButton> views)
        : base(source, propertyName, views) {
        }

        protected override void BindClick(BottomBarToggleButton view) {
            view.Click += View_Click;
        }

        protected override void SetViewSelection(BottomBarToggleButton view, bool isSelected) {
            // Selection is shown only through Checked; no other visual state is changed here.
            view.Checked = isSelected;
        }

        protected override void UnBindClick(BottomBarToggleButton view) {
            view.Click -= View_Click;
        }
    }
}
