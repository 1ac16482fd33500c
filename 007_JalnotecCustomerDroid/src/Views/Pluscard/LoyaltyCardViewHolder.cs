/*
 * Uses a LoyaltyCardView as the whole row and copies a card's type, name, number and QR code
 * string onto it. When no card is given, it resets the view instead.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Implementation;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class LoyaltyCardViewHolder : PluscardSectionViewHolder<LoyaltyCard>
	{
		/// <summary>
		/// Same object as ItemView, kept with its concrete type so the card properties can be set
		/// without casting.
		/// </summary>
		private readonly LoyaltyCardView loyaltyCardView;

		protected LoyaltyCardViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public LoyaltyCardViewHolder(LoyaltyCardView itemView): base(itemView)
		{
			loyaltyCardView = itemView;
		}

		internal override void Bind(LoyaltyCard data)
		{
			if (data != null)
			{
				loyaltyCardView.CardType = data.Type;
				loyaltyCardView.CardName = data.Name;
				loyaltyCardView.CardId = data.Number;
				loyaltyCardView.QrCode = data.QrCodeString;
			}
			else
			{
				// A null card goes through Reset rather than leaving the previous card's
				// properties on a recycled view.
				loyaltyCardView.Reset();
			}
		}
	}
}
