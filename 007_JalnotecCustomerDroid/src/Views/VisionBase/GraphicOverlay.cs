/*
 * A view drawn over a camera preview that paints a list of Graphic objects and a Hud, and maps
 * coordinates from the analysed image into view coordinates. SetImageSourceInfo records the image
 * size and mirroring, and a layout change marks the mapping stale. OnDraw then recomputes the
 * centre-crop scale and offsets before drawing each graphic, and graphics read these values
 * through the nested Graphic class. The list and image settings share one lock, so Add, Clear and
 * SetImageSourceInfo can be called off the UI thread, each followed by PostInvalidate to request a
 * redraw.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using System.Collections.Generic;
using Graphics = Android.Graphics;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
	public class GraphicOverlay : View, View.IOnLayoutChangeListener
	{
		/// <summary>
		/// Guards graphics and the image settings. OnDraw holds it for the whole draw, so the list
		/// cannot change mid-iteration.
		/// </summary>
		readonly object sync = new object();
		readonly List<Graphic> graphics = new List<Graphic>();

		readonly Graphics.Matrix transformationMatrix = new Graphics.Matrix();
		float scaleFactor = 1.0f;
		float postScaleWidthOffset;
		float postScaleHeightOffset;
		bool isImageFlipped;
		/// <summary>
		/// Set whenever the image size, mirroring or view layout changes. The matrix and offsets
		/// are then recalculated on the next draw.
		/// </summary>
		bool needUpdateTransformation = true;


		public int ImageWidth { get; private set; }
		public int ImageHeight { get; private set; }

		private Hud hud;

		public GraphicOverlay(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			// The HUD is a Graphic kept outside the list, so Clear leaves it in place, and it is
			// always drawn after every other graphic.
			this.hud = new Hud(context, this);
			AddOnLayoutChangeListener(this);
		}

		public void Clear()
		{
			lock (sync)
			{
				graphics.Clear();
			}

			PostInvalidate();
		}

		public void Add(Graphic graphic)
		{
			lock (sync)
			{
				graphics.Add(graphic);
			}

			PostInvalidate();
		}

		public void SetImageSourceInfo(int imageWidth, int imageHeight, bool isFlipped)
		{
			lock (sync)
			{
				ImageWidth = imageWidth;
				ImageHeight = imageHeight;
				isImageFlipped = isFlipped;
				needUpdateTransformation = true;
			}

			PostInvalidate();
		}

		void UpdateTransformationIfNeeded()
		{
			// Until SetImageSourceInfo supplies a positive size, nothing is recomputed and the
			// flag stays set for a later draw.
			if (!needUpdateTransformation || ImageWidth <= 0 || ImageHeight <= 0)
			{
				return;
			}

			var viewAspectRatio = (float)Width / Height;
			var imageAspectRatio = (float)ImageWidth / ImageHeight;
			postScaleWidthOffset = 0;
			postScaleHeightOffset = 0;
			// Image is cropped
			if (viewAspectRatio > imageAspectRatio)
			{
				// A image is wider in ratio
				// Image will present a center crop, cropped from left and right sides.
				scaleFactor = (float)Width / ImageWidth;
				// Adapt vertical crop
				postScaleHeightOffset = ((Width / imageAspectRatio) - Height) / 2;
			}
			else
			{
				// Crop top and bottom this time
				scaleFactor = (float)Height / ImageHeight;
				// For example, take a 1080x1920 view and a 480x640 image. The view ratio 0.5625 is
				// below 0.75, so the scale is 1920 / 640 = 3. The scaled image is 1920 * 0.75 =
				// 1440 wide, giving a 180 px crop on each side.
				postScaleWidthOffset = ((Height * imageAspectRatio) - Width) / 2;
			}

			transformationMatrix.Reset();
			transformationMatrix.SetScale(scaleFactor, scaleFactor); // Zoom Matrix
			transformationMatrix.PostTranslate(-postScaleWidthOffset, -postScaleHeightOffset); // Crop from center

			if (isImageFlipped)
			{
				// Mirrors around the view's vertical centre line after the scaling and cropping.
				transformationMatrix.PostScale(-1f, 1f, Width / 2f, Height / 2f); // Mirror Matrix
			}

			needUpdateTransformation = false;
		}

		protected override void OnDraw(Graphics.Canvas canvas)
		{
			base.OnDraw(canvas);

			lock (sync)
			{
				UpdateTransformationIfNeeded();

				foreach (var graphic in graphics)
				{
					graphic.Draw(canvas);
				}

				hud.Draw(canvas);
			}
		}

		#region IOnLayoutChangeListener Handler

		public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
		{
			// Only marks the mapping stale; the recalculation waits for the next OnDraw.
			needUpdateTransformation = true;
		}

		#endregion

		#region public abstract class Graphic

		/// <summary>
		/// Base for anything drawn on the overlay. It gives subclasses the overlay's current scale,
		/// crop offsets and mirroring so they can place image coordinates in the view.
		/// </summary>
		public abstract class Graphic
		{
			private readonly GraphicOverlay overlay;

			public Graphic(GraphicOverlay overlay)
			{
				this.overlay = overlay;
			}

			public abstract void Draw(Graphics.Canvas canvas);

			public float Scale(float imagePixel)
			{
				return imagePixel * overlay.scaleFactor;
			}

			public Context ApplicationContext => overlay.Context.ApplicationContext;

			public bool IsImageFlipped()
			{
				return overlay.isImageFlipped;
			}

			public float TranslateX(float x)
			{
				if (overlay.isImageFlipped)
				{
					// When mirrored, x is reflected across the view width. With scale 3 and offset
					// 180, x = 100 maps to 300 - 180 = 120 and then to Width - 120.
					return overlay.Width - (Scale(x) - overlay.postScaleWidthOffset);
				}
				else
				{
					return Scale(x) - overlay.postScaleWidthOffset;
				}
			}

			public float TranslateY(float y)
			{
				return Scale(y) - overlay.postScaleHeightOffset;
			}

			public Graphics.Matrix GetTransformationMatrix()
			{
				return overlay.transformationMatrix;
			}

			public void PostInvalidate()
			{
				overlay.PostInvalidate();
			}
		}

		#endregion
	}
}
