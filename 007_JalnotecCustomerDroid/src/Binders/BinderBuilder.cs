/*
 * Builds a GroupCheckedAdvBinder from pairs of enum value and toggle button by folding the pairs
 * into an immutable dictionary keyed by the enum value.
 */
using System.Collections.Immutable;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Droid.Binders.Core;
using Jalnotec.Customer.Droid.Views;

namespace Jalnotec.Customer.Droid.Binders
{
    public static class BinderBuilder
    {
        public static GroupCheckedAdvBinder<TSource, TEnum> CreateGroupCheckedAdv<TSource, TEnum>(
            TSource source,
            string propertyName,
            params (TEnum value, BottomBarToggleButton view)[] args)
            where TSource : NotificableObject
            where TEnum : struct
        {
            var dictionary =  ImmutableDictionary<TEnum, BottomBarToggleButton>.Empty;

            foreach (var (value, view) in args)
            {
                // Add returns a new dictionary, so the result must be reassigned. Repeating an
                // enum value with a different view throws.
                dictionary = dictionary.Add(value, view);
            }

            return new GroupCheckedAdvBinder<TSource, TEnum>(source, propertyName, dictionary);
        }
    }
}
