// Stand-in for AndroidX.Core: ContextCompat (resources, the main executor, receivers registered on the
// Device), FileProvider (content URIs for files under the Device's storage), ResourcesCompat and HtmlCompat.
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Java.Lang;
using Java.Util.Concurrent;

namespace AndroidX.Core.Content {

	public static class ContextCompat {

		public const int ReceiverExported = 2;

		public static int GetColor (Context context, int id) => context.Resources.GetColor (id, null);

		public static Drawable? GetDrawable (Context context, int id) => context.Resources.GetDrawable (id, null);

		public static IExecutor GetMainExecutor (Context context) => new MainExecutor (SynchronizationContext.Current);

		public static Intent? RegisterReceiver (Context context, BroadcastReceiver? receiver, IntentFilter filter, int flags)
		{
			if (receiver != null)
				Device.Receivers.Add ((receiver, filter));
			return null;
		}

		sealed class MainExecutor (SynchronizationContext? ui) : Java.Lang.Object, IExecutor {

			public void Execute (IRunnable command)
			{
				if (ui == null)
					command.Run ();
				else
					ui.Post (_ => command.Run (), null);
			}
		}
	}

	[Register ("androidx/core/content/FileProvider", DoNotGenerateAcw=true)]
	public partial class FileProvider : Java.Lang.Object {

		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file) =>
			Android.Net.Uri.Parse ($"content://{authority}/{System.IO.Path.GetRelativePath (Device.StorageFolder, file.AbsolutePath).Replace ('\\', '/')}");
	}
}

namespace AndroidX.Core.Content.Resources {

	public static class ResourcesCompat {

		public static Typeface GetFont (Context context, int id) => context.Resources.GetFont (id);
	}
}

namespace AndroidX.Core.Text {

	public static class HtmlCompat {

		public const int FromHtmlModeCompact = 63;

		/// <summary>
		/// The markup is not parsed in this stub: tags stay in the text and the flags are ignored,
		/// unlike Android, which turns them into spans.
		/// </summary>
		public static ISpanned FromHtml (string source, int flags) => new SpannedString (source);
	}
}
