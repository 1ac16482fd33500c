/*
 * Shows one available bonus voucher row with its value, validity and identifier. While the item is
 * selected, the text is swapped for a CODE_128 barcode of the voucher identifier. Bind sets the
 * texts and chooses which of the two views is visible. The barcode can only be drawn once the
 * image view has a non-zero size, so a layout change of that view rebuilds it from the identifier
 * text. Row clicks are raised again as the holder's own Click event, which the adapter uses to
 * toggle selection.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using ZXing;
using ZXing.Rendering;
using System;
using AndroidX.Core.Content;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Implementation;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class AvailableVoucherHolder : PluscardSectionViewHolder<SelectableViewModel<BonusVoucher>>
	{
		private readonly TextView amount;
		private readonly TextView validity;
		private readonly TextView code;

		private readonly ImageView barcode;
		private readonly ViewGroup textContent;
		/// <summary>
		/// Identifier last rendered into the barcode. Bind compares against it so an unchanged code
		/// is not rendered again.
		/// </summary>
		private string generatedBarcode;

		protected AvailableVoucherHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public AvailableVoucherHolder(View itemView) : base(itemView)
		{
			textContent = itemView.FindViewById<ViewGroup>(Resource.Id.textContent);
			amount = itemView.FindViewById<TextView>(Resource.Id.amount);
			validity = itemView.FindViewById<TextView>(Resource.Id.validity);
			code = itemView.FindViewById<TextView>(Resource.Id.id);
			barcode = itemView.FindViewById<ImageView>(Resource.Id.barcode);
			// When first bound, the image view may still measure zero, so the barcode is generated
			// again once its layout changes.
			barcode.LayoutChange += Barcode_LayoutChange;
			var redeemVoucher = itemView.FindViewById<TextView>(Resource.Id.redeemVoucher);
			itemView.Click += ItemView_Click;
		}

		private void ItemView_Click(object sender, EventArgs e)
		{
			OnClick(EventArgs.Empty);
		}

		public event EventHandler Click;

		private void OnClick(EventArgs e)
		{
			Click?.Invoke(this, e);
		}

		private void Barcode_LayoutChange(object sender, View.LayoutChangeEventArgs e)
		{
			// Uses the identifier text set by Bind, so a row whose voucher has no identifier never
			// renders a barcode here.
			if (!string.IsNullOrEmpty(code.Text))
			{
				GenerateBarCode(code.Text);
			}
		}
		internal override void Bind(SelectableViewModel<BonusVoucher> item)
		{
			if (item?.Data != null)
			{
				amount.Text = item.Data.Value;
				// Replaces the [date] placeholder in the shared string with the voucher's ValidTo
				// value as it stands.
				validity.Text = Engine.Strings.BonusValidUntil.Replace("[date]", item.Data.ValidTo);
				code.Text = item.Data.VoucherId;

			}
			else
			{
				amount.Text = "";
				validity.Text = "?";
				code.Text = "";
			}

			// A null item counts as not selected.
			if (item?.IsSelected == true)
			{
				if (!string.IsNullOrEmpty(item?.Data?.VoucherId))
				{
					textContent.Visibility = ViewStates.Invisible;
					barcode.Visibility = ViewStates.Visible;

					if (generatedBarcode != item.Data.VoucherId)
					{
						GenerateBarCode(item.Data.VoucherId);
					}
					// Returning here means the text-visible defaults below apply only to
					// unselected items or to items without an identifier.
					return;
				}
			}

			textContent.Visibility = ViewStates.Visible;
			barcode.Visibility = ViewStates.Gone;
		}

		private void GenerateBarCode(string text)
		{
			var existingDrawable = barcode.Drawable;

			// The writer sizes the bitmap to the view, so both dimensions must be positive.
			// Otherwise nothing is drawn and generatedBarcode keeps its old value, which lets a
			// later Bind or layout change try again.
			if (!string.IsNullOrEmpty(text) && barcode.Width > 0 && barcode.Height > 0)
			{
				var writer = new BarcodeWriter();
				writer.Format = BarcodeFormat.CODE_128;
				writer.Renderer = new BitmapRenderer();
				writer.Options.Height = barcode.Height;
				writer.Options.Width = barcode.Width;
				writer.Options.Margin = 1;
				using (var image = writer.Write(text))
				{
					barcode.SetImageBitmap(image);
				}
				generatedBarcode = text;
			}

			existingDrawable?.Dispose();
		}



	}
}
