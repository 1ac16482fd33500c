/*
 * Downloads a web file into the public Downloads folder through Android's DownloadManager, sending
 * the WebView's profile cookie so the server sees the same session. Below API 29 it first needs
 * write-storage permission from IPermissionManager, and if that is refused it does nothing.
 * Failures while building or queuing the request show a generic error toast.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Widget;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class WebDownloader
    {
        private readonly ICookieStore cookieStore;
        private readonly IPermissionManager permissionManager;

        private DownloadManager mManager;
        private Context context;

        public WebDownloader(Context context)
        {
            this.context = context;

            cookieStore = IoCRegistrar.Resolve<ICookieStore>();
            permissionManager = IoCRegistrar.Resolve<IPermissionManager>();

            mManager = (DownloadManager)context.GetSystemService(Context.DownloadService);
        }

        public async Task DownloadFile(string uri, string extension)
        {
            // From API 29, DownloadManager can write to public Downloads without storage
            // permission, so the permission prompt is skipped.
            bool isGranted = (int)Android.OS.Build.VERSION.SdkInt >= 29;
            if (!isGranted)
            {
                isGranted = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.WriteExternalStorage, 
                    System.Threading.CancellationToken.None);
            }

            if (isGranted)
            {
                try
                {
                    // The name starts as the last path segment of the URI and is passed with the
                    // extension to the engine's helper.
                    string filename = Jalnotec.Customer.Engine.Common.MainSectionDeterminator.AddExtensionIfNecessary(System.IO.Path.GetFileName(uri), extension);

                    //android does not allow = inside url
                    filename = filename.Replace("=", "_");

                    Android.Net.Uri downloadUri = Android.Net.Uri.Parse(uri);
                    var profileCookie = await cookieStore.GetProfileCookieAsync();


                    // Without a profile cookie the header becomes "profile=;mcdn=profile". Roaming
                    // downloads are not allowed, and the MIME type is null for an unknown
                    // extension.
                    DownloadManager.Request request = new DownloadManager.Request(downloadUri)
                        .SetAllowedOverRoaming(false)
                        .SetTitle(global::Jalnotec.Customer.Engine.Strings.FileDownloadingTitle)
                        .SetDescription(global::Jalnotec.Customer.Engine.Strings.FileDownloadingDescription)
                        .SetDestinationInExternalPublicDir(Android.OS.Environment.DirectoryDownloads, filename)
                        .SetMimeType(Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension))
                        .AddRequestHeader("Cookie", $"profile={profileCookie.Value};mcdn=profile");

                    // The download id returned here is not kept, so completion can only be matched
                    // by the id carried in the system broadcast.
                    mManager.Enqueue(request);
                }
                catch (Exception)
                {
                    Toast.MakeText(context, global::Jalnotec.Customer.Engine.Strings.GenericError, ToastLength.Long).Show();
                }
            }
        }
    }
}
