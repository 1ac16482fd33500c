// Stand-in for Android.Views.View (android.view.View): keeps its properties, raises Click on PerformClick and
// LayoutChange when a layout pass gives it new bounds. A layout pass sizes a view as its layout params say: a
// fixed size, its parent's (match_parent) or its content's (wrap_content; a plain view has none). Nothing is
// drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : Java.Lang.Object {

		public const int NoId = -1;

		readonly List<IOnLayoutChangeListener> layoutChangeListeners = new ();

		/// <summary>
		/// Reads only android:id and android:visibility; Android's View also takes padding, enabled
		/// state and more from the attributes.
		/// </summary>
		public View (Context context, IAttributeSet? attrs)
		{
			Context = context;
			if (attrs.Get ("android:id") is { } id)
				Id = Resources.IdOf (id);
			Visibility = attrs.Get ("android:visibility") switch {
				"gone" => ViewStates.Gone,
				"invisible" => ViewStates.Invisible,
				_ => ViewStates.Visible,
			};
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; } = null!;

		public Resources Resources => Context.Resources;

		public int Id { get; set; } = NoId;

		public ViewGroup.LayoutParams? LayoutParameters { get; set; }

		public ViewStates Visibility { get; set; }

		public bool Enabled { get; set; } = true;

		public bool IsLaidOut { get; private set; }

		public int Left { get; private set; }

		public int Top { get; private set; }

		public int Right { get; private set; }

		public int Bottom { get; private set; }

		public int Width => Right - Left;

		public int Height => Bottom - Top;

		/// <summary>
		/// Always 0, as the constructor reads no padding attributes.
		/// </summary>
		public int PaddingLeft { get; }

		public int PaddingTop { get; }

		public int PaddingRight { get; }

		public int PaddingBottom { get; }

		public event EventHandler? Click;

		public event EventHandler<LayoutChangeEventArgs>? LayoutChange;

		public void AddOnLayoutChangeListener (IOnLayoutChangeListener listener) => layoutChangeListeners.Add (listener);

		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public T? FindViewById<T> (int id) where T : View => (T?) FindView (id);

		internal virtual View? FindView (int id) => Id == id ? this : null;

		/// <summary>
		/// Does nothing here; Android schedules a redraw, which ends in OnDraw.
		/// </summary>
		public void Invalidate ()
		{
		}

		public void PostInvalidate ()
		{
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		public void Layout (int l, int t, int r, int b)
		{
			int oldL = Left, oldT = Top, oldR = Right, oldB = Bottom;
			bool changed = l != oldL || t != oldT || r != oldR || b != oldB;
			(Left, Top, Right, Bottom) = (l, t, r, b);
			IsLaidOut = true;
			if (r - l != oldR - oldL || b - t != oldB - oldT)
				OnSizeChanged (r - l, b - t, oldR - oldL, oldB - oldT);
			// Called on every Layout here; Android calls onLayout only when the bounds changed or
			// a layout was requested.
			OnLayout (changed, l, t, r, b);
			if (!changed)
				return;
			LayoutChange?.Invoke (this, new LayoutChangeEventArgs ());
			foreach (var listener in layoutChangeListeners)
				listener.OnLayoutChange (this, l, t, r, b, oldL, oldT, oldR, oldB);
		}

		internal int MeasureSize (bool horizontal, int available)
		{
			int spec = LayoutParameters == null ? ViewGroup.LayoutParams.WrapContent : horizontal ? LayoutParameters.Width : LayoutParameters.Height;
			return spec >= 0 ? spec : spec == ViewGroup.LayoutParams.MatchParent ? available : ContentSize (horizontal, available);
		}

		internal virtual int ContentSize (bool horizontal, int available) => 0;

		public interface IOnLayoutChangeListener {

			void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
		}

		public class LayoutChangeEventArgs : EventArgs {
		}
	}

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}
}
