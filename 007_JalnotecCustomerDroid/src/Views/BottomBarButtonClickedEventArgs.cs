/*
 * Carries the MainSection of a tapped bottom bar button to BottomBarButtonClicked subscribers.
 */
using System;
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Droid.Views
{
	public class BottomBarButtonClickedEventArgs : EventArgs
	{
		public MainSection Section { get; }

		public BottomBarButtonClickedEventArgs(MainSection button)
		{
			Section = button;
		}
	}
}
