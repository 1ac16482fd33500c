/*
 * Hosts the five bottom bar toggle buttons inflated from a layout and maps each to a MainSection.
 * A click only raises BottomBarButtonClicked with that section. Which button shows as checked is
 * decided through the Active setter, which also records the active button for the click handler.
 */
using System;
using System.Collections.Immutable;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Droid.Views
{
	public class BottomBarView : LinearLayout
	{
		public BottomBarToggleButton Pluscard { get; }
		public BottomBarToggleButton Vouchers { get; }
		public BottomBarToggleButton Shop { get; }
		public BottomBarToggleButton Scan { get; }
		public BottomBarToggleButton Profile { get; }

		ImmutableDictionary<BottomBarToggleButton, MainSection> buttons;
		BottomBarToggleButton lastButtonActive;

		public event EventHandler<BottomBarButtonClickedEventArgs> BottomBarButtonClicked;

		public BottomBarView(Context context) : this(context, null) { }
		public BottomBarView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
		public BottomBarView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.bottombar_view, this, true);

			Pluscard = FindViewById<BottomBarToggleButton>(Resource.Id.bottomBarPluscard);
			Vouchers = FindViewById<BottomBarToggleButton>(Resource.Id.bottomBarVouchers);
			Shop = FindViewById<BottomBarToggleButton>(Resource.Id.bottomBarShop);
			Scan = FindViewById<BottomBarToggleButton>(Resource.Id.bottomBarScan);
			Profile = FindViewById<BottomBarToggleButton>(Resource.Id.bottomBarProfile);

			// Keyed by button instance so Button_Click can look up the sender's section;
			// ImmutableDictionary throws if a button is null or appears twice.
			buttons = ImmutableDictionary.Create<BottomBarToggleButton, MainSection>()
				.Add(Pluscard, MainSection.Pluscard)
				.Add(Vouchers, MainSection.Vouchers)
				.Add(Shop, MainSection.Shop)
				.Add(Scan, MainSection.Scan)
				.Add(Profile, MainSection.Profile);

			foreach (var button in buttons.Keys)
				button.Click += Button_Click;

			UpdateDescriptions();
		}

		public void UpdateDescriptions()
		{
			Pluscard.UpdateDescription(Engine.Strings.Pluscard);
			Vouchers.UpdateDescription(Engine.Strings.MyJalnotec);
			Shop.UpdateDescription(Engine.Strings.Shop);
			Scan.UpdateDescription(Engine.Strings.Scan);
			Profile.UpdateDescription(Engine.Strings.Profile);
		}

		private void OnBottomBarButtonClicked(BottomBarButtonClickedEventArgs e)
		{
			BottomBarButtonClicked?.Invoke(this, e);
		}

		private void Button_Click(object sender, EventArgs e)
		{
			var button = (BottomBarToggleButton)sender;
			var section = buttons[button];
			OnBottomBarButtonClicked(new BottomBarButtonClickedEventArgs(section));
			// The toggle has already flipped itself on click; this keeps it checked only if it is
			// the button that Active last selected. Raising the event first lets a handler set
			// Active, so a newly chosen button stays checked.
			button.Checked = button == lastButtonActive;
		}

		public EventHandler SelectionChanged;

		public MainSection? Active
		{
			// Checks the button whose section equals value and unchecks the rest, invalidating
			// only buttons that change. A null value unchecks every button and leaves
			// lastButtonActive as it was.
			set
			{
				foreach (var pair in buttons)
				{
					var section = pair.Value;
					var newChecked = section == value;
					if (pair.Key.Checked != newChecked)
					{
						pair.Key.Checked = newChecked;
						pair.Key.Invalidate();
					}
					if (newChecked)
						lastButtonActive = pair.Key;
				}
			}
		}
	}
}
