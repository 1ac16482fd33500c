// Stand-in for the Android.Graphics drawing types: Color, Point, Rect, RectF and Paint keep what they are given
// (a typeface, a path, a matrix and a path effect are plain), and Canvas draws nothing (the device has no screen).
// Paint measures text with a plain metric: each character half the text size wide, a line the text size high.
using System;
using Android.Runtime;

namespace Android.Graphics {

	public readonly struct Color {

		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public static Color Black => new Color (unchecked ((int) 0xFF000000));

		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));

		public int ToArgb () => argb;
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw=true)]
	public partial class Point : Java.Lang.Object {

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw=true)]
	public sealed partial class Rect : Java.Lang.Object {

		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			(Left, Top, Right, Bottom) = (left, top, right, bottom);
		}

		public int Left { get; set; }

		public int Top { get; set; }

		public int Right { get; set; }

		public int Bottom { get; set; }

		public int Width () => Right - Left;

		public int Height () => Bottom - Top;

		public bool Intersect (Rect r)
		{
			if (r.Left >= Right || Left >= r.Right || r.Top >= Bottom || Top >= r.Bottom)
				return false;
			(Left, Top, Right, Bottom) = (Math.Max (Left, r.Left), Math.Max (Top, r.Top), Math.Min (Right, r.Right), Math.Min (Bottom, r.Bottom));
			return true;
		}
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw=true)]
	public partial class RectF : Java.Lang.Object {

		public RectF (Rect r)
		{
			(Left, Top, Right, Bottom) = (r.Left, r.Top, r.Right, r.Bottom);
		}

		public float Left { get; set; }

		public float Top { get; set; }

		public float Right { get; set; }

		public float Bottom { get; set; }
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw=true)]
	public partial class Typeface : Java.Lang.Object {

		internal Typeface ()
		{
		}

		/// <summary>
		/// Family, weight and italic are ignored; each call gives a new plain Typeface.
		/// </summary>
		public static Typeface Create (Typeface? family, int weight, bool italic) => new Typeface ();
	}

	[Flags]
	public enum PaintFlags {
		AntiAlias = 0x1,
		UnderlineText = 0x8,
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw=true)]
	public partial class Paint : Java.Lang.Object {

		public Paint ()
		{
		}

		public Paint (PaintFlags flags)
		{
			Flags = flags;
		}

		public PaintFlags Flags { get; set; }

		public bool AntiAlias {
			get => Flags.HasFlag (PaintFlags.AntiAlias);
			set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias;
		}

		public Color Color { get; set; }

		public float StrokeWidth { get; set; }

		public float TextSize { get; set; } = 12;

		/// <summary>
		/// Starts null, where Android's Paint starts with the Butt cap.
		/// </summary>
		public Cap? StrokeCap { get; set; }

		/// <summary>
		/// The style is dropped, so a Paint keeps no fill or stroke setting.
		/// </summary>
		public void SetStyle (Style style)
		{
		}

		public PathEffect? SetPathEffect (PathEffect? effect) => effect;

		public Typeface? SetTypeface (Typeface? typeface) => typeface;

		public float MeasureText (string text) => text.Length * TextSize / 2;

		public void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom) = (0, (int) -TextSize, (int) MeasureText (text [start..end]), 0);
		}

		[Register ("android/graphics/Paint$Cap", DoNotGenerateAcw=true)]
		public sealed partial class Cap : Java.Lang.Object {

			public static Cap Round { get; } = new Cap ();
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw=true)]
		public sealed partial class Style : Java.Lang.Object {

			public static Style Fill { get; } = new Style ();

			public static Style Stroke { get; } = new Style ();
		}
	}

	[Register ("android/graphics/PathEffect", DoNotGenerateAcw=true)]
	public partial class PathEffect : Java.Lang.Object {
	}

	[Register ("android/graphics/CornerPathEffect", DoNotGenerateAcw=true)]
	public partial class CornerPathEffect : PathEffect {

		public CornerPathEffect (float radius)
		{
		}
	}

	[Register ("android/graphics/Path", DoNotGenerateAcw=true)]
	public partial class Path : Java.Lang.Object {

		public void MoveTo (float x, float y)
		{
		}

		public void LineTo (float x, float y)
		{
		}

		public void Reset ()
		{
		}
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw=true)]
	public partial class Matrix : Java.Lang.Object {

		public void Reset ()
		{
		}

		public void SetScale (float sx, float sy)
		{
		}

		/// <summary>
		/// Matrix keeps no values: these return true without changing anything.
		/// </summary>
		public bool PostTranslate (float dx, float dy) => true;

		public bool PostScale (float sx, float sy, float px, float py) => true;
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public partial class Canvas : Java.Lang.Object {

		int saves;

		/// <summary>
		/// Never set, so always 0.
		/// </summary>
		public int Width { get; }

		public int Height { get; }

		public int Save () => ++saves;

		/// <summary>
		/// Unlike Android, which throws on more restores than saves, the count just goes below
		/// zero.
		/// </summary>
		public void Restore () => saves--;

		public void Translate (float dx, float dy)
		{
		}

		public void DrawPath (Path path, Paint paint)
		{
		}

		public void DrawRect (RectF rect, Paint paint)
		{
		}

		public void DrawRect (float left, float top, float right, float bottom, Paint paint)
		{
		}

		public void DrawText (string text, float x, float y, Paint paint)
		{
		}
	}
}
