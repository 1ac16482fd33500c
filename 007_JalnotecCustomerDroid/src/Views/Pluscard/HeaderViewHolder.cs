/*
 * Binds a section header whose item view is itself a TextView, setting its text to the given
 * string.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class HeaderViewHolder : PluscardSectionViewHolder<string>
	{
		protected HeaderViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		public HeaderViewHolder(View itemView) : base(itemView)
		{
		}
		/// <summary>
		/// The cast throws InvalidCastException if the inflated layout's root view is not a
		/// TextView.
		/// </summary>
		internal override void Bind(string data)
		{
			((TextView)ItemView).Text = data;
		}

	}
}
