/*
 * Converts dp and sp sizes to whole pixels using the view's display metrics, truncating the
 * result. For example, 10 dp at density 2.75 gives 27.5, then 27.
 */
using Android.Util;
using Android.Views;

namespace Jalnotec.Customer.Droid.Extensions
{
    public static class MeasurementExtensions
    {
        public static int DipsToPix(this View view, float dps)
            => (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dps, view.Resources.DisplayMetrics);

        public static int SipsToPix(this View view, float dps)
            => (int)TypedValue.ApplyDimension(ComplexUnitType.Sp, dps, view.Resources.DisplayMetrics);
    }
}
