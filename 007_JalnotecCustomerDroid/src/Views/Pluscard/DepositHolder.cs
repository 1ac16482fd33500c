/*
 * Fills a deposit row with a weekday-and-date text and a signed CHF amount, and clears both texts
 * when the model is null.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class DepositHolder : PluscardSectionViewHolder<DepositModel>
	{
		private readonly TextView date;
		private readonly TextView amount;

		protected DepositHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		public DepositHolder(View itemView) : base(itemView)
		{
			date = ItemView.FindViewById<TextView>(Resource.Id.date);
			amount = ItemView.FindViewById<TextView>(Resource.Id.amount);
		}
		internal override void Bind(DepositModel data)
		{
			if (data != null)
			{
				// Abbreviated weekday followed by the short date pattern, both taken from the
				// current culture.
				date.Text = $"{data.Date:ddd}, {data.Date:d}";
				// The sign is written apart from the absolute value. Under an English culture,
				// -1234.5 gives "- CHF 1,234.50" and 0 gives "+ CHF 0.00".
				amount.Text = $"{(data.Amount >= 0 ? "+" : "-")} {"CHF"} {Math.Abs(data.Amount):#,##0.00}";
			}
			else
			{
				date.Text = amount.Text = "";
			}

		}

	}
}
