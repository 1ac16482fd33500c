// Stand-in for the Android.App system services the app asks for: ActivityManager, NotificationManager with
// NotificationChannel (channels are kept on the Device) and DownloadManager. DownloadManager GETs each enqueued
// request's address with its headers into its destination under the Device's storage folder, then broadcasts
// ACTION_DOWNLOAD_COMPLETE to the receivers registered for it, on the synchronization context that enqueued it
// (the UI thread's). A failed download has the HTTP status, or ERROR_UNKNOWN, as its reason; only HTTP(S)
// addresses can be downloaded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Uri = Android.Net.Uri;

namespace Android.App {

	[Register ("android/app/ActivityManager", DoNotGenerateAcw=true)]
	public partial class ActivityManager : Java.Lang.Object {
	}

	public enum NotificationImportance {
		Default = 3,
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw=true)]
	public partial class NotificationChannel : Java.Lang.Object {

		/// <summary>
		/// name and importance are dropped here; Android's NotificationChannel keeps both and
		/// returns them from getName and getImportance.
		/// </summary>
		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
		}

		public string Id { get; }

		public string? Description { get; set; }
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw=true)]
	public partial class NotificationManager : Java.Lang.Object {

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			var old = Device.NotificationChannels.FirstOrDefault (c => c.Id == channel.Id);
			if (old != null)
				Device.NotificationChannels.Remove (old);
			Device.NotificationChannels.Add (channel);
		}
	}

	public enum DownloadStatus {
		Pending = 1,
		Successful = 8,
		Failed = 16,
	}

	public enum DownloadError {
		Unknown = 1000,
	}

	[Register ("android/app/DownloadManager", DoNotGenerateAcw=true)]
	public partial class DownloadManager : Java.Lang.Object {

		public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";
		public const string ExtraDownloadId = "extra_download_id";

		static readonly HttpClient http = new (new SocketsHttpHandler { UseCookies = false });

		internal readonly List<Request> requests = new ();

		public long Enqueue (Request request)
		{
			lock (requests) {
				requests.Add (request);
				request.Id = requests.Count;
			}
			_ = Download (request, SynchronizationContext.Current);
			return request.Id;
		}

		static async Task Download (Request request, SynchronizationContext? ui)
		{
			try {
				using var message = new HttpRequestMessage (HttpMethod.Get, request.Uri.ToString ());
				foreach (var (header, value) in request.Headers)
					message.Headers.TryAddWithoutValidation (header, value);
				using var response = await http.SendAsync (message).ConfigureAwait (false);
				if (response.IsSuccessStatusCode) {
					var (dirType, subPath) = request.Destination!.Value;
					var path = Path.Combine (Device.StorageFolder, dirType, subPath);
					Directory.CreateDirectory (Path.GetDirectoryName (path)!);
					await File.WriteAllBytesAsync (path, await response.Content.ReadAsByteArrayAsync ().ConfigureAwait (false)).ConfigureAwait (false);
					request.LocalUri = "file://" + path;
					request.Status = DownloadStatus.Successful;
				} else {
					request.Reason = (int) response.StatusCode;
					request.Status = DownloadStatus.Failed;
				}
			} catch (Exception e) when (e is HttpRequestException or IOException) {
				request.Reason = (int) DownloadError.Unknown;
				request.Status = DownloadStatus.Failed;
			}
			var complete = new Intent (ActionDownloadComplete).Put (ExtraDownloadId, request.Id);
			SendOrPostCallback broadcast = _ => {
				foreach (var (receiver, filter) in Device.Receivers.ToList ())
					if (filter.Matches (complete))
						receiver.OnReceive (Application.Context, complete);
			};
			if (ui == null)
				broadcast (null);
			else
				ui.Post (broadcast, null);
		}

		/// <summary>
		/// The cursor has only the _id, status, local_uri and reason columns; Android's also has
		/// columns such as title, media type and byte counts, which are absent here.
		/// </summary>
		public ICursor InvokeQuery (Query query)
		{
			var cursor = new MatrixCursor (["_id", "status", "local_uri", "reason"]);
			lock (requests)
				foreach (var r in requests.Where (r => query.Ids.Contains (r.Id)))
					cursor.AddRow ([r.Id, (int) r.Status, r.LocalUri, r.Reason]);
			return cursor;
		}

		[Register ("android/app/DownloadManager$Query", DoNotGenerateAcw=true)]
		public partial class Query : Java.Lang.Object {

			internal long[] Ids { get; private set; } = [];

			public Query SetFilterById (params long[] ids)
			{
				Ids = ids;
				return this;
			}
		}

		[Register ("android/app/DownloadManager$Request", DoNotGenerateAcw=true)]
		public partial class Request : Java.Lang.Object {

			public Request (Uri uri)
			{
				if (uri.Scheme != "http" && uri.Scheme != "https")
					throw new Java.Lang.IllegalArgumentException ($"Can only download HTTP/HTTPS URIs: {uri}");
				Uri = uri;
			}

			internal long Id { get; set; }
			internal Uri Uri { get; }
			internal List<(string Header, string Value)> Headers { get; } = new ();
			internal (string DirType, string SubPath)? Destination { get; private set; }
			internal DownloadStatus Status { get; set; } = DownloadStatus.Pending;
			internal string? LocalUri { get; set; }
			internal int Reason { get; set; }

			public Request AddRequestHeader (string header, string value)
			{
				Headers.Add ((header, value));
				return this;
			}

			/// <summary>
			/// This setter and SetTitle, SetDescription and SetMimeType return the request without
			/// storing anything, so they never affect the download or the query's columns;
			/// Android's Request records each of them.
			/// </summary>
			public Request SetAllowedOverRoaming (bool allowed) => this;

			public Request SetTitle (string title) => this;

			public Request SetDescription (string description) => this;

			public Request SetDestinationInExternalPublicDir (string dirType, string subPath)
			{
				Destination = (dirType, subPath);
				return this;
			}

			public Request SetMimeType (string mimeType) => this;
		}
	}
}
