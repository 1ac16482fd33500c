/*
 * Supplies personalized offer rows to a RecyclerView. SetItems stores the offer list and a
 * function that maps each offer to an image file name. OnBindViewHolder combines both with a
 * localized validity text and hands the fields to the holder. SetItems does not notify the
 * RecyclerView, so the caller must call NotifyDataSetChanged afterwards.
 */
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using System;
using System.Collections.Immutable;
using Jalnotec.Customer.Engine.Models.Rest;

namespace Jalnotec.Customer.Droid.Views.MyJalnotec
{
	public class MyJalnotecSectionRecyclerAdapter : RecyclerView.Adapter
	{
		private readonly Context context;
		private ImmutableArray<PersonalizedOffer> items;
		private Func<PersonalizedOffer, string> getImageFileName;

		public MyJalnotecSectionRecyclerAdapter(Context context)
		{
			this.context = context;
			items = ImmutableArray<PersonalizedOffer>.Empty;
		}

		/// <summary>
		/// The list is empty until SetItems runs, so no row is bound while getImageFileName is
		/// still null.
		/// </summary>
		public override int ItemCount => items.Length;

		public void SetItems(ImmutableArray<PersonalizedOffer> items, Func<PersonalizedOffer, string> getImageFileName)
		{
			this.getImageFileName = getImageFileName;
			this.items = items;
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			if (holder is PersonalizedOfferViewHolder personalizedOfferViewHolder)
			{
				var item = items[position];
				var imageFileName = getImageFileName(item);
				// The resource text holds a literal [0] placeholder; with ValidToInDays 5, each
				// [0] becomes 5.
				var proofValidityText = context.GetString(Resource.String.MyJalnotec_Status_ProofValidFor).Replace("[0]", item.ValidToInDays.ToString());
				personalizedOfferViewHolder.Bind(imageFileName, item.Title, proofValidityText, item.VoucherCode, item.Disclaimer);
			}
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => new PersonalizedOfferViewHolder(LayoutInflater.From(parent.Context)
			.Inflate(Resource.Layout.personalized_offer_view_holder, parent, false));
	}
}
