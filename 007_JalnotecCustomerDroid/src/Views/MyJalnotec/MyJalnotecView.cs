/*
 * Hosts a vertical RecyclerView of personalized offers inside an inflated layout and keeps it in
 * step with an OfflineMyJalnotecViewModel. The constructor wires up the adapter and a spacing
 * decorator, but rows appear only after AssignViewModel stores the view model, subscribes to its
 * PropertyChanged and pushes the current offers. After that, only a PersonalizedOffers change
 * reloads the adapter. UpdateOffers hands over both the list and the view model's image-name
 * lookup and then forces a full refresh.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Jalnotec.Customer.Core.ViewModels;
using Jalnotec.Customer.Droid.Extensions;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Implementation;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Droid.Views.MyJalnotec
{
	/// <summary>
	/// Shows the personalized offers of an OfflineMyJalnotecViewModel and refreshes when that list
	/// changes.
	/// </summary>
	public class MyJalnotecView : LinearLayout, IViewModelBased<OfflineMyJalnotecViewModel>
	{
		private readonly RecyclerView recyclerView;
		private readonly MyJalnotecSectionRecyclerAdapter adapter;

		public OfflineMyJalnotecViewModel ViewModel { get; private set; }

		public MyJalnotecView(Context context) : this(context, null) { }
		public MyJalnotecView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
		public MyJalnotecView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }
		public MyJalnotecView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
			inflater?.Inflate(Resource.Layout.offline_my_jalnotec_section, this);

			this.recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
			var layoutManger = new LinearLayoutManager(context);
			recyclerView.SetLayoutManager(layoutManger);

			adapter = new MyJalnotecSectionRecyclerAdapter(context);
			recyclerView.SetAdapter(adapter);

			// LinearLayoutManager(context) is vertical by default, so the decorator gets
			// isHorizontalLayout false and adds 12 dp, converted to pixels, below each offer and
			// above the first.
			var itemDividerDecorator = new ItemDividerDecorator(this.DipsToPix(12), isHorizontalLayout: layoutManger.Orientation == LinearLayoutManager.Horizontal);

			recyclerView.AddItemDecoration(itemDividerDecorator);
		}

		public void AssignViewModel(OfflineMyJalnotecViewModel viewModel)
		{
			ViewModel = viewModel;
			ViewModel.PropertyChanged += ViewModel_PropertyChanged;
			UpdateOffers();
			adapter.NotifyDataSetChanged();
		}

		private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(ViewModel.PersonalizedOffers))
			{
				UpdateOffers();
			}
		}

		private void UpdateOffers()
		{
			// The view model's GetImageFileName method group is passed as the delegate, so the
			// view model resolves each row's image name at bind time.
			this.adapter.SetItems(ViewModel.PersonalizedOffers, ViewModel.GetImageFileName);
			this.adapter.NotifyDataSetChanged();
		}
	}
}
