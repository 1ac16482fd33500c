/*
 * Draws a toggle button as an icon above a centred text label. When checked, it switches from the
 * off drawable to the on drawable and from the plain label paint to an underlined one. Attributes
 * come from the BottomBarToggleButton styleable, and the on image falls back to the off image when
 * none is given. UpdateSizes caches the icon and text positions and sizes the active drawable; it
 * runs on size changes, checked-state changes and description updates, so OnDraw only translates
 * and paints.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.AppCompat.Content.Res;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.VectorDrawable.Graphics.Drawable;
using Jalnotec.Customer.Droid.Extensions;
using Color = Android.Graphics.Color;
using Debug = System.Diagnostics.Debug;

namespace Jalnotec.Customer.Droid.Views
{
	public class BottomBarToggleButton : ToggleButton
	{
		private readonly Drawable offImage;
		private readonly Drawable onImage;
		/// <summary>
		/// Intrinsic width divided by height of each icon; the drawn icon is as tall as the space
		/// allows and this many times as wide.
		/// </summary>
		private float offImageRatio;
		private float onImageRatio;

		private readonly Paint offDescriptionPaint;
		private readonly Paint onDescriptionPaint;
		/// <summary>
		/// Measured with the off paint only; both paints share size and typeface, so the bounds fit
		/// either label.
		/// </summary>
		private readonly Rect textBounds;
		private int iconBottomPadding;

		private Point textPos;
		private Point iconPos;

		public string Description { get; private set; }

		public BottomBarToggleButton(Context context) : this(context, null) { }
		public BottomBarToggleButton(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
		public BottomBarToggleButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			float textSize;
			using (var ta = context.ObtainStyledAttributes(attrs, Resource.Styleable.BottomBarToggleButton))
			{
				Description = ta.GetString(Resource.Styleable.BottomBarToggleButton_text) ?? "";
				textSize = ta.GetDimensionPixelSize(Resource.Styleable.BottomBarToggleButton_textSize,
					this.SipsToPix(8));

				// A missing onSrc or offSrc leaves the id at -1, so that drawable stays null.
				int resource = ta.GetResourceId(Resource.Styleable.BottomBarToggleButton_onSrc, -1);
				onImage = resource >= 0 ? AppCompatResources.GetDrawable(context, resource) : null;

				resource = ta.GetResourceId(Resource.Styleable.BottomBarToggleButton_offSrc, -1);
				offImage = resource >= 0 ? AppCompatResources.GetDrawable(context, resource) : null;

				iconBottomPadding = ta.GetDimensionPixelSize(Resource.Styleable.BottomBarToggleButton_iconBottomPadding, this.SipsToPix(2));
			}

			offImageRatio = GetVectorRatio(offImage);
			if (onImage == null)
			{
				onImage = offImage;
				onImageRatio = offImageRatio;
			}
			else
			{
				onImageRatio = GetVectorRatio(onImage);
			}

			offDescriptionPaint = new Paint(PaintFlags.AntiAlias) { Color = new Color(ContextCompat.GetColor(context, Resource.Color.colorBottomText)), TextSize = textSize };
			var font = ResourcesCompat.GetFont(context, Resource.Font.PluscardFont);
			offDescriptionPaint.SetTypeface(font);
			textBounds = new Rect();
			// Measured here so UpdateSizes has the text height and width before the first layout;
			// UpdateDescription measures again for new text.
			offDescriptionPaint.GetTextBounds(Description, 0, Description.Length, textBounds);

			onDescriptionPaint = new Paint(PaintFlags.AntiAlias) { Color = new Color(ContextCompat.GetColor(context, Resource.Color.colorBottomText)), TextSize = textSize };
			onDescriptionPaint.Flags |= PaintFlags.UnderlineText;
			onDescriptionPaint.SetTypeface(font);

			// Re-layout on toggle because the on and off icons can have different ratios and only
			// the active drawable gets its bounds set.
			CheckedChange += BottomBarToggleButton_CheckedChange;
		}

		/// <summary>
		/// Returns IntrinsicWidth / IntrinsicHeight for compat or platform vector drawables, e.g.
		/// 24x16 gives 1.5; any other drawable type gives 0.
		/// </summary>
		private float GetVectorRatio(object vector)
		{
			if (vector is VectorDrawableCompat compactVector)
				return (float)compactVector.IntrinsicWidth / compactVector.IntrinsicHeight;
			else if (vector is VectorDrawable legacyVector)
				return (float)legacyVector.IntrinsicWidth / legacyVector.IntrinsicHeight;
			else
				return 0f;
		}

		private void BottomBarToggleButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			UpdateSizes();
		}

		public void UpdateDescription(string text)
		{
			Description = text;
			offDescriptionPaint.GetTextBounds(Description, 0, Description.Length, textBounds);
			UpdateSizes();
			Invalidate();
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);
			UpdateSizes();
		}

		private void UpdateSizes()
		{
			// Skipped until the view has a height; OnSizeChanged calls this again once layout
			// gives it one.
			if (Height > 0)
			{
				int textHeight = textBounds.Height();
				int bottomY = Height - PaddingBottom;
				textPos = new Point(
					(Width - textBounds.Width()) / 2,
					bottomY);
				// Example: Height 100, paddings 10 and 10, text height 12 and iconBottomPadding 4
				// give bottomY 90 and iconHeight 90-10-12-8 = 60. With ratio 1.5 and Width 200,
				// the icon is 90 wide at x (200-90)/2 = 55 and y 10+2 = 12.
				int iconHeight = bottomY - PaddingTop - textHeight - 2 * iconBottomPadding;
				float ratio = Checked ? onImageRatio : offImageRatio;
				int iconWidth = iconHeight;
				iconPos = new Point(
					(Width - (int)(iconWidth * ratio)) / 2,
					PaddingTop + iconBottomPadding / 2);
				var drawableToSize = Checked ? onImage : offImage;
				drawableToSize.SetBounds(0, 0, (int)(iconWidth*ratio), iconWidth);
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			canvas.Save();
			// Drawable bounds start at 0,0, so the canvas is moved to the icon position and
			// restored before the text is drawn.
			canvas.Translate(iconPos.X, iconPos.Y);
			if (Checked)
			{
				onImage.Draw(canvas);
			}
			else
			{
				offImage.Draw(canvas);
			}
			canvas.Restore();

			canvas.DrawText(Description, textPos.X, textPos.Y, Checked ? onDescriptionPaint : offDescriptionPaint);
			base.OnDraw(canvas);
		}
	}
}
