/*
 * Shows a labelled CHF amount whose text colour follows the sign of the value shown. Positive and
 * negative values get their own colour resources, while zero, a missing amount or a missing model
 * are shown in black. The adapter calls the two-argument Bind with negateValue set for the balance
 * row, so that stored value appears with its sign flipped.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Google.Android.Material.Snackbar;
using System;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class PluscardItemStatusViewHolder : PluscardSectionViewHolder<PluscardItemStatusModel>
	{
		private readonly TextView header;
		private readonly TextView content;

		/// <summary>
		/// Needed in Bind to resolve colour resource ids into actual colour values.
		/// </summary>
		private readonly Context context;

		protected PluscardItemStatusViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public PluscardItemStatusViewHolder(Context context, View itemView) : base(itemView)
		{
			this.context = context;
			header = itemView.FindViewById<TextView>(Resource.Id.header);
			content = itemView.FindViewById<TextView>(Resource.Id.content);

		}

		internal override void Bind(PluscardItemStatusModel data)
		{
			// The single-argument override shows the amount unchanged.
			Bind(data, false);
		}

		internal void Bind(PluscardItemStatusModel data, bool negateValue)
		{
			int colorResource;
			if (data != null)
			{	
				header.Text = data.HeaderText;
				if (data.Amount != null)
				{
					// Negation happens before the sign test. A stored balance of 25 bound with
					// negateValue shows "CHF -25.00" in the negative colour.
					decimal amount = negateValue ? -data.Amount.Value : data.Amount.Value;
					content.Text = $"CHF {amount:#,##0.00}";
					if (amount > 0)
					{
						colorResource = Resource.Color.positiveForegroundColor;
					}
					else if (amount < 0)
					{
						colorResource = Resource.Color.negativeForegroundColor;
					}
					else
					{
						colorResource = Resource.Color.black;
					}
				}
				else
				{
					colorResource = Resource.Color.black;
					// Without an amount, a dash stands in for the number and the colour falls back
					// to black.
					content.Text = "CHF -";
				}

			}
			else
			{
				header.Text = "";
				colorResource = Resource.Color.black;
				content.Text = "CHF -";
			}
			
			// The colour is applied in every branch, so a recycled row never keeps the colour of
			// its previous amount.
			content.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, colorResource)));
		}

	}
}
