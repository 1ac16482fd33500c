// Stand-in for AndroidX.ViewPager.Widget: ViewPager (a view group of pages) and the PagerAdapter an app
// derives.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget {

	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw=true)]
	public partial class ViewPager : ViewGroup {

		public ViewPager (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}
	}

	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw=true)]
	public abstract partial class PagerAdapter : Java.Lang.Object {

		public abstract int Count { get; }

		public abstract bool IsViewFromObject (View view, Java.Lang.Object @object);

		public abstract Java.Lang.Object? InstantiateItem (ViewGroup container, int position);

		public abstract void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object);
	}
}
