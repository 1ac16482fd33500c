/*
 * Defines a generic base for Pluscard row holders that binds one data item of type TData. It also
 * defines a holder for redeemed bonus vouchers that shows the voucher's value, redemption time and
 * id as plain text.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using System;
using Android.Runtime;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public abstract class PluscardSectionViewHolder<TData> : RecyclerView.ViewHolder
	{
		internal abstract void Bind(TData data);

		protected PluscardSectionViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public PluscardSectionViewHolder(View itemView) : base(itemView)
		{
		}
	}

	public class RedeemedBonusVoucherHolder : PluscardSectionViewHolder<BonusVoucher>
	{
		private readonly TextView value;
		private readonly TextView redeemedOn;
		private readonly TextView code;

		protected RedeemedBonusVoucherHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public RedeemedBonusVoucherHolder(View itemView) : base(itemView)
		{
			this.value = itemView.FindViewById<TextView>(Resource.Id.voucherAmount);
			this.redeemedOn = itemView.FindViewById<TextView>(Resource.Id.redeemDate);
			this.code = itemView.FindViewById<TextView>(Resource.Id.voucherCode);
		}

		internal override void Bind(BonusVoucher data)
		{
			// A null voucher shows a blank value and code, with a question mark as the date, so a
			// recycled row keeps none of its old text.
			if (data != null)
			{
				value.Text = data.Value;
				redeemedOn.Text = data.RedeemedAt;
				code.Text = data.VoucherId;
			}
			else
			{
				value.Text = "";
				redeemedOn.Text = "?";
				code.Text = "";
			}
		}
	}
}
