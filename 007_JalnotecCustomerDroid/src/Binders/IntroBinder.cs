/*
 * Drives the intro screen. The binder finds the logo, login and register views, fills a ViewPager
 * through IntroImagesAdapter, and keeps the view model's page index and a row of checked
 * indicators in step with the selected page. The adapter inflates one page per entry in
 * IntroPages, sets its header and description, picks a drawable by position, and releases that
 * drawable when the pager destroys the page. Command bindings for the two buttons are attached in
 * OnResume, not in the constructor.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Droid.Binders.Core;
using Jalnotec.Customer.Droid.Core;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.ViewModels;
using AndroidX.ViewPager.Widget;
using AndroidX.Core.Content;

namespace Jalnotec.Customer.Droid.Binders
{
    public class IntroBinder : ViewModelBinder<IntroViewModel>
    {
        readonly TextView jalnotecLogo;
        readonly Button login;
        readonly Button register;

        public IntroBinder(Context context, IntroViewModel viewModel, ViewGroup group) : base(viewModel, group)
        {
            jalnotecLogo = group.FindViewById<TextView>(Resource.Id.intro_page_logo);
            jalnotecLogo.Text = "\uE81D";

            login = group.FindViewById<Button>(Resource.Id.intro_page_login);

            register = group.FindViewById<Button>(Resource.Id.intro_page_register);

            var indicators = group.FindViewById<ViewGroup>(Resource.Id.intro_pager_indicator);
            // Every child of the indicator container is cast to CheckedTextView, so a child of any
            // other type fails here. Child order is taken as page order.
            var pagerIndicator = Enumerable.Range(0, indicators.ChildCount).Select(i => (CheckedTextView) indicators.GetChildAt(i)).ToArray();
            var pager = group.FindViewById<ViewPager>(Resource.Id.intro_pager);
            pager.Adapter = new IntroImagesAdapter(context);
            pager.PageSelected += (sender, e) =>
            {
                ViewModel.PageIndex = e.Position;
                // The position indexes the indicator array directly, so the container needs at
                // least as many children as IntroPages has pages.
                SelectIndicator(pagerIndicator, pagerIndicator[e.Position]);
            };
        }

        /// <summary>
        /// Checks exactly one indicator, matched by reference identity, and unchecks the rest.
        /// Passing a view that is not in the array unchecks every item.
        /// </summary>
        public static void SelectIndicator(CheckedTextView[] pagerIndicator, CheckedTextView selected)
        {
            foreach (var item in pagerIndicator)
            {
                item.Checked = ReferenceEquals(item, selected);
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // These bindings are appended to the base class's binders collection on each resume.
            binders.Add(new ButtonBinder(ViewModel.LoginCommand, login));
            binders.Add(new ButtonBinder(ViewModel.RegisterCommand, register));
        }
    }

    public class IntroImagesAdapter : PagerAdapter
    {
        Context? context;
        readonly IntroPages manager = new IntroPages();

        public IntroImagesAdapter(Context context) : base()
        {
            this.context = context;
        }

        public override int Count => manager.Pages.Length;

        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            return view == obj;
        }

        public override Java.Lang.Object? InstantiateItem(ViewGroup container, int position)
        {
            using var inflater = LayoutInflater.From(context);

            var page = manager.Pages[position];

            var pageView = (ViewGroup) inflater.Inflate(Resource.Layout.intro_page, null);

            var image = pageView.FindViewById<ImageView>(Resource.Id.pager_image);
            image.SetImageDrawable(GetImage(context, position));

            var header = pageView.FindViewById<TextView>(Resource.Id.pager_header);
            header.Text = page.Header;
            
            var desc = pageView.FindViewById<TextView>(Resource.Id.pager_desc);
            desc.Text = page.Description;

            // The inflated page is added to the pager and returned as the page object itself,
            // which is why IsViewFromObject can compare view and object by equality.
            var pager = container.JavaCast<ViewPager>();
            pager.AddView(pageView);
            return pageView;
        }
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object viewObject)
        {
            var pager = container.JavaCast<ViewPager>();
            var page = (View) viewObject;

            var image = page.FindViewById<ImageView>(Resource.Id.pager_image);
            // The drawable is disposed before the image view, and then the page is detached from
            // the pager.
            image.Drawable.Dispose();
            image.Dispose();

            pager.RemoveView(page);
        }

        public static Android.Graphics.Drawables.Drawable GetImage(Context context, int position)
        {
            return ContextCompat.GetDrawable(context, GetImageId(position));
        }

        public static int GetImageId(int position)
        {
            // Positions 0, 1 and 2 map to their own drawables, and any other value maps to the
            // fourth. For example, position 3 and position 5 both give intropage4.
            return position switch
            {
                0 => Resource.Drawable.intropage1,
                1 => Resource.Drawable.intropage2,
                2 => Resource.Drawable.intropage3,
                _ => Resource.Drawable.intropage4
            };
        }
    }
}
