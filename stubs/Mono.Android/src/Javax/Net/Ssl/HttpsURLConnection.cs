// Stand-in for Javax.Net.Ssl.HttpsURLConnection (javax.net.ssl.HttpsURLConnection).
using System;
using Android.Runtime;

namespace Javax.Net.Ssl {

	[Register ("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw=true)]
	public partial class HttpsURLConnection : Java.Lang.Object {

		protected HttpsURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
