/*
 * Shows a loyalty card's type, name and id as text, and its QR code as an image rendered from the
 * QrCode string. The QR image is rebuilt when QrCode changes to a different value. It is also
 * rebuilt on every layout change of the image, because rendering uses the view's current pixel
 * size. Unlike the offer barcode, it is rendered synchronously on the calling thread. An empty
 * value hides the image, and Reset clears every field.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Immutable;
using Android.Graphics;
using ZXing;
using ZXing.Rendering;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class LoyaltyCardView : RelativeLayout
	{
		private readonly TextView cardType;
		private readonly TextView jalnotec;
		private readonly TextView cardName;
		private readonly TextView cardId;
		private readonly ImageView qrCode;
		private string qrCodeValue;

		public LoyaltyCardView(Context context) : this(context, null) { }
		public LoyaltyCardView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
		public LoyaltyCardView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }
		public LoyaltyCardView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
			inflater?.Inflate(Resource.Layout.pluscard_loyaltycard, this);

			cardType = FindViewById<TextView>(Resource.Id.cardType);
			jalnotec = FindViewById<TextView>(Resource.Id.jalnotec);
			cardName = FindViewById<TextView>(Resource.Id.cardName);
			var cardNumberLabel = FindViewById<TextView>(Resource.Id.labelCardNumber);
			cardId = FindViewById<TextView>(Resource.Id.cardNumber);
			var nameLabel = FindViewById<TextView>(Resource.Id.labelName);
			qrCode = FindViewById<ImageView>(Resource.Id.qrCode);
			qrCode.LayoutChange += QrCode_LayoutChange;
		}

		private void QrCode_LayoutChange(object sender, LayoutChangeEventArgs e)
		{
			GenerateQRCode();
		}

		public string CardType
		{
			get => cardType.Text;
			set => cardType.Text = value;
		}

		public string CardName
		{
			get => cardName.Text;
			set => cardName.Text = value;
		}

		public string CardId
		{
			get => cardId.Text;
			set => cardId.Text = value;
		}

		public string QrCode
		{
			get => qrCodeValue;
			set
			{
				// string.Equals treats null and empty as different, so going from null to an empty
				// string still rebuilds and hides the image.
				if (!string.Equals(qrCodeValue, value))
				{
					qrCodeValue = value;
					GenerateQRCode();
				}
			}
		}

		private void GenerateQRCode()
		{
			var imDrawable = qrCode.Drawable;
			if (string.IsNullOrEmpty(qrCodeValue))
			{
				qrCode.Visibility = ViewStates.Gone;
				qrCode.SetImageBitmap(null);
			}
			else
			{
				// At zero size, as before the first layout, nothing is drawn. The view is still
				// made visible so that layout can give it a size, and the LayoutChange handler
				// then renders it.
				if (qrCode.Width > 0 && qrCode.Height > 0)
				{
					var writer = new BarcodeWriter();
					writer.Format = BarcodeFormat.QR_CODE;
					writer.Renderer = new BitmapRenderer();
					writer.Options.Height = qrCode.Height;
					writer.Options.Width = qrCode.Width;
					writer.Options.Margin = 1;

					using (var bitmap = writer.Write(qrCodeValue))
					{
						qrCode.SetImageBitmap(bitmap);
					}
				}
				qrCode.Visibility = ViewStates.Visible;
			}
			imDrawable?.Dispose();
		}

		public void Reset()
		{
			// The chain assigns through the setters: QrCode runs its change check, then CardId
			// gets the empty string, which also becomes empty and is assigned to CardType and
			// CardName.
			var empty = CardId = QrCode = "";
			CardType = CardName = empty;
		}
	}
}
