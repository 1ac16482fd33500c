// Stand-in for Android.Runtime.JNINativeWrapper: the JVM stand-in calls marshal delegates as they are.
using System;

namespace Android.Runtime {

	public static class JNINativeWrapper {

		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
