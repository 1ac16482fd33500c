/*
 * Applies a typeface to the given text views, or to every TextView in a view tree.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Jalnotec.Customer.Droid.Extensions
{
    public static class TypefaceExtensions
    {
        public static void Assign(this Typeface typeface, params TextView[] args)
        {
            foreach (TextView view in args)
                view.Typeface = typeface;
        }

        /// <summary>
        /// Walks the tree depth-first. apply only filters TextViews, and a null apply means every
        /// TextView gets the typeface. A false from apply skips only that view, because recursion
        /// into ViewGroups does not depend on it.
        /// </summary>
        public static void AssignToAll(this Typeface typeface, View view, Func<TextView, bool> apply = null)
        {
            TextView textView = view as TextView;

            if (textView != null && apply?.Invoke(textView) != false)
                textView.Typeface = typeface;

            if (view is ViewGroup viewGroup)
            {
                for (int i = 0; i < viewGroup.ChildCount; i++)
                    AssignToAll(typeface, viewGroup.GetChildAt(i), apply);
            }
        }
    }
}
