/*
 * Displays one personalized offer row: its image, title, validity text, voucher code with a
 * CODE_128 barcode, and an HTML disclaimer. Bind sets the texts synchronously, then starts
 * decoding the image file and rendering the barcode without awaiting either. A recycled holder can
 * be rebound before that work ends, so each Bind cancels the previous CancellationTokenSource and
 * makes a new one, and the async methods drop their result once their token is cancelled. The
 * barcode needs the view's pixel size, so the LayoutChange handler renders it again once layout
 * gives the image a size.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Widget;
using AndroidX.Core.Text;
using Java.Lang;
using Exception = System.Exception;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Models.Rest;
using ZXing;
using ZXing.Rendering;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Droid.Views.MyJalnotec
{
	public class PersonalizedOfferViewHolder : RecyclerView.ViewHolder
	{
		private readonly ImageView image;
		private readonly TextView title;
		private readonly TextView validityInDays;
		private readonly ImageView barcode;
		private readonly TextView voucherCode;
		private readonly TextView disclaimer;

		/// <summary>
		/// Replaced on every Bind; its token marks which binding an image or barcode result belongs
		/// to.
		/// </summary>
		CancellationTokenSource ctsBind;

		protected PersonalizedOfferViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/view/View;)V", "")]
		public PersonalizedOfferViewHolder(View itemView) : base(itemView)
		{
			image = itemView.FindViewById<ImageView>(Resource.Id.image);
			title = itemView.FindViewById<TextView>(Resource.Id.title);
			validityInDays = itemView.FindViewById<TextView>(Resource.Id.validityInDays);
			barcode = itemView.FindViewById<ImageView>(Resource.Id.barcode);
			voucherCode = itemView.FindViewById<TextView>(Resource.Id.voucherCode);
			disclaimer = itemView.FindViewById<TextView>(Resource.Id.disclaimer);

			// Keeps the managed itemView wrapper reachable until the field lookups above have
			// finished.
			GC.KeepAlive(itemView);
		}

		public void Bind(string imageFileName, string titleText, string validityInDaysText, string voucherCodeText, string disclaimerText)
		{
			ctsBind?.Cancel();
			ctsBind = new CancellationTokenSource();
			var ct = ctsBind.Token;
			title.Text = titleText;
			validityInDays.Text = validityInDaysText;
			voucherCode.Text = voucherCodeText;
			disclaimer.TextFormatted = HtmlCompat.FromHtml(disclaimerText, HtmlCompat.FromHtmlModeCompact);

			// The handler is removed before it is added, so rebinding keeps a single handler.
			barcode.LayoutChange -= Barcode_LayoutChange;
			barcode.LayoutChange += Barcode_LayoutChange;
			GenerateBarCodeAsync(ct);
			LoadImageAsync(imageFileName, ct);
		}

		private void Barcode_LayoutChange(object sender, View.LayoutChangeEventArgs e)
		{
			// Uses the token of the latest Bind, so a layout-triggered render is dropped if the
			// row is rebound in the meantime.
			GenerateBarCodeAsync(ctsBind.Token);
		}

		static readonly ILogger logger = new ClassLogger(nameof(PersonalizedOfferViewHolder));

		async Task LoadImageAsync(string fileName, CancellationToken ct)
		{
			try
			{
				var bitmap = await BitmapFactory.DecodeFileAsync(fileName);
				if (!ct.IsCancellationRequested)
				{
					image.SetImageBitmap(bitmap);
				}
			}
			catch (Exception e)
			{
				logger.LogWarn().WithCategory("System").WithMessage($"Failed loading voucher image {fileName}").WithException(e).Commit();
			}
		}

		async Task GenerateBarCodeAsync(CancellationToken ct)
		{
			var imDrawable = barcode.Drawable;
			if (string.IsNullOrEmpty(voucherCode.Text))
			{
				barcode.Visibility = ViewStates.Gone;
				barcode.SetImageBitmap(null);
			}
			else
			{
				// Before layout the view is 0 by 0, so rendering is skipped. Making it visible
				// below lets it be laid out, and the LayoutChange handler then renders at the real
				// size, for example 600 by 150 pixels with a margin of 1.
				if (barcode.Width > 0 && barcode.Height > 0)
				{
					var writer = new BarcodeWriter();
					writer.Format = BarcodeFormat.CODE_128;
					writer.Renderer = new BitmapRenderer();
					writer.Options.Height = barcode.Height;
					writer.Options.Width = barcode.Width;
					writer.Options.Margin = 1;
					try
					{
						using (var bitmap = await Task.Run(() => writer.Write(voucherCode.Text)))
						{
							if (ct.IsCancellationRequested)
							{
								return;
							}

							barcode.SetImageBitmap(bitmap);
						}
					}
					catch (Exception e)
					{
						logger.LogWarn().WithCategory("System").WithMessage($"Failed creating barcode for voucher {voucherCode.Text}").WithException(e).Commit();
					}

				}
				barcode.Visibility = ViewStates.Visible;
			}
			imDrawable?.Dispose();
		}
	}

}
