/*
 * Draws four rounded L-shaped corner brackets around a centred region of the overlay, as a
 * viewfinder guide. The region's share of the canvas width and height comes from two dimension
 * resources read as floats. Each bracket arm is a fifth of the region's width. The paint, corner
 * rounding and typefaces are set once in the constructor, and Draw only builds paths from the
 * canvas size.
 */
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using Graphics = Android.Graphics;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
	public class Hud : GraphicOverlay.Graphic
	{
		private readonly Android.Content.Context _context;
		private Graphics.Paint hudPaint = new Graphics.Paint();
		private float widthSpanRatio;
		private float heightSpanRatio;
		private float cornerRounding;
		/// <summary>
		/// Share of the region's width used for every bracket arm, on both the horizontal and the
		/// vertical legs.
		/// </summary>
		private const float lineRatio = 0.2f;
		private bool showSampleCard;
		private Graphics.Typeface boldTypeface;
		private Graphics.Typeface normalTypeface;
		private float cardMargin;
		public Hud(Android.Content.Context context, GraphicOverlay overlay) : base(overlay)
		{
			_context = context;
			Android.Util.TypedValue value = new Android.Util.TypedValue();
			_context.Resources.GetValue(Resource.Dimension.hud_width, value, true);
			// The value is read through TypedValue.Float and used as a ratio of the canvas width,
			// not as a pixel size.
			widthSpanRatio = value.Float;

			_context.Resources.GetValue(Resource.Dimension.hud_height, value, true);
			heightSpanRatio = value.Float;

			// Creating HUD effect for the barcode capture screen
			hudPaint.StrokeCap = Graphics.Paint.Cap.Round;
			hudPaint.Color = new Graphics.Color(ContextCompat.GetColor(context, Resource.Color.whiteAlpha30));
			hudPaint.StrokeWidth = 10;
			hudPaint.SetStyle(Graphics.Paint.Style.Stroke);

			// The line-width dimension is reused as the radius of the corner path effect, which
			// rounds the bend of each bracket.
			cornerRounding = _context.Resources.GetDimension(Resource.Dimension.hud_line_width);
			Graphics.CornerPathEffect pathEffect = new Graphics.CornerPathEffect(cornerRounding);
			hudPaint.SetPathEffect(pathEffect);
			hudPaint.AntiAlias = true;


			// Typeface.Create with an explicit weight exists only from API 28. Older versions use
			// the font as loaded for both typefaces.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 28)
			{
				boldTypeface = Graphics.Typeface.Create(ResourcesCompat.GetFont(_context, Resource.Font.montserrat_regular), 700, false);
				normalTypeface = Graphics.Typeface.Create(ResourcesCompat.GetFont(_context, Resource.Font.montserrat_regular), 500, false);
			}
			else
			{
				boldTypeface = ResourcesCompat.GetFont(_context, Resource.Font.montserrat_regular);
				normalTypeface = ResourcesCompat.GetFont(_context, Resource.Font.montserrat_regular);
			}

		}

		public override void Draw(Graphics.Canvas canvas)
		{
			// For example, a 1000 px wide canvas with a width ratio of 0.8 gives a 100 px margin,
			// an 800 px span and 160 px bracket arms.
			float margin = (canvas.Width * (1 - widthSpanRatio)) / 2.0f;
			float marginY = (canvas.Height * (1 - heightSpanRatio)) / 2.0f;

			float lineLength = (canvas.Width - margin * 2) * lineRatio;
			float widthSpan = canvas.Width - 2 * margin;
			float heightSpan = canvas.Height - 2 * marginY;
			// One path is reused for all four corners and reset between them, so each corner is
			// drawn as its own polyline.
			Graphics.Path path = new Graphics.Path();

			// top left
			path.MoveTo(margin, marginY + lineLength);
			path.LineTo(margin, marginY);
			path.LineTo(margin + lineLength, marginY);
			canvas.DrawPath(path, hudPaint);
			path.Reset();
			// bottom left
			path.MoveTo(margin + lineLength, marginY + heightSpan);
			path.LineTo(margin, marginY + heightSpan);
			path.LineTo(margin, marginY + heightSpan - lineLength);
			canvas.DrawPath(path, hudPaint);
			path.Reset();

			// top right
			path.MoveTo(margin + widthSpan - lineLength, marginY);
			path.LineTo(margin + widthSpan, marginY);
			path.LineTo(margin + widthSpan, marginY + lineLength);
			canvas.DrawPath(path, hudPaint);
			path.Reset();

			// bottom right
			path.MoveTo(margin + widthSpan, marginY + heightSpan - lineLength);
			path.LineTo(margin + widthSpan, marginY + heightSpan);
			path.LineTo(margin + widthSpan - lineLength, marginY + heightSpan);
			canvas.DrawPath(path, hudPaint);

		}
	}

}
