// Stand-in for Android.Util: DisplayMetrics, TypedValue (dimension units) and Log (lines go to the debug trace).
using System.Diagnostics;
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw=true)]
	public partial class DisplayMetrics : Java.Lang.Object {

		public float Density { get; set; }

		public float ScaledDensity { get; set; }

		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }
	}

	public enum ComplexUnitType {
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	[Register ("android/util/TypedValue", DoNotGenerateAcw=true)]
	public partial class TypedValue : Java.Lang.Object {

		public float Float { get; internal set; }

		/// <summary>
		/// Only px, dp and sp are converted here; Android also converts pt, in and mm.
		/// </summary>
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch {
			ComplexUnitType.Dip => value * metrics.Density,
			ComplexUnitType.Sp => value * metrics.ScaledDensity,
			_ => value,
		};
	}

	public static class Log {

		public static int Info (string tag, string msg) => Write ("I", tag, msg);

		public static int Error (string tag, string msg) => Write ("E", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			Debug.WriteLine ($"{level}/{tag}: {msg}");
			return msg.Length;
		}
	}
}
