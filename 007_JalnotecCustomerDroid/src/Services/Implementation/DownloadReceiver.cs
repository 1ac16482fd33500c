using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.Widget;
using AndroidX.Core.Content;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Logging;
using System.IO;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class DownloadReceiver : BroadcastReceiver
    {
        private static readonly ILogger logger = new ClassLogger(nameof(DownloadReceiver));

        private const string FileSchema = "file://";
        private DownloadManager mManager;
        private FileManager fileManager;

        public DownloadReceiver(Context context)
        {
            mManager = (DownloadManager)context.GetSystemService(Context.DownloadService);
            fileManager = new FileManager(context);
        }

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // -1 is the default when the extra is missing, so a negative id means there is
                // nothing to look up.
                long downloadId = intent.GetLongExtra(DownloadManager.ExtraDownloadId, -1);
                if (downloadId >= 0)
                {
                    Android.Net.Uri myDownloadedFileUri = GetDownloadedFileUri(context, downloadId);
                    if (myDownloadedFileUri != null)
                    {
                        fileManager.Show(myDownloadedFileUri);
                    }
                }
            }
            catch
            {
                // This also catches failures from FileManager.Show, including a failed chooser
                // launch.
                Toast.MakeText(context, global::Jalnotec.Customer.Engine.Strings.GenericError, ToastLength.Long).Show();
            }
        }

        public Android.Net.Uri GetDownloadedFileUri(Context context, long id)
        {
            using (var query = new DownloadManager.Query())
            {
                query.SetFilterById(id);

                using (ICursor cursor = mManager.InvokeQuery(query))
                {
                    // The query filters on one id, so only the first row matters; with no row,
                    // null is returned.
                    if (cursor.MoveToFirst())
                    {
                        int statusColumnIndex = cursor.GetColumnIndex("status");
                        var status = (DownloadStatus)cursor.GetInt(statusColumnIndex);

                        if (status == DownloadStatus.Successful)
                        {
                            int uriColumnId = cursor.GetColumnIndex("local_uri");

                            if (uriColumnId < 0)
                                return null;

                            string uriString = cursor.GetString(uriColumnId);
                            if (uriString.Length < FileSchema.Length || !uriString.StartsWith(FileSchema))
                                return null;

                            using (var file = new Java.IO.File(uriString.Substring(FileSchema.Length)))
                            {
                                if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
                                {
                                    // From API 24, file URIs cannot be handed to other apps, so a
                                    // content URI is built instead. The authority must match the
                                    // FileProvider registered under the package name plus
                                    // ".fileprovider".
                                    string authority = context.ApplicationInfo.PackageName + ".fileprovider";

                                    return FileProvider.GetUriForFile(context, authority, file);
                                }
                                else
                                    return Uri.FromFile(file);
                            }
                        }

                        // Any status other than successful, including still pending, running or
                        // paused, is logged with the reason column, and null is returned.
                        var errorColumnId = cursor.GetColumnIndex("reason");

                        var error = (DownloadError)cursor.GetInt(errorColumnId);

                        logger.LogError()
                            .WithCategory("Common")
                            .WithMessage($"Failed downloading file because: {status}:{error}")
                            .Commit();
                    }
                }
            }

            return null;
        }
    }
}
