/*
 * Opens a file URI in another app with a view intent, choosing the MIME type from the file
 * extension.
 */
using System;
using System.IO;
using Android.Content;
using Android.Net;
using Android.Webkit;
using Jalnotec.Customer.Core.Logging;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class FileManager
    {
        private static readonly ILogger logger = new ClassLogger(nameof(FileManager));
        private Context context;

        public FileManager(Context context)
        {
            this.context = context;
        }

        public void Show(Android.Net.Uri uri)
        {
            // Example: the path "/d/Report.PDF" gives the extension "PDF". MimeTypeMap receives
            // "pdf" and yields "application/pdf". An unknown extension falls back to
            // "application/" plus the extension in its original case.
            string extension = Path.GetExtension(uri.Path).Replace(".", "");

            Intent intent = new Intent(Intent.ActionView);
            string mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension.ToLowerInvariant());
            intent.SetDataAndType(uri, mimeType ?? "application/" + extension);
            // SetFlags replaces all flags, so it must come before AddFlags. The read grant lets
            // the receiving app open a content URI.
            intent.SetFlags(ActivityFlags.NoHistory);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);

            try
            {
                context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // If this chooser launch throws too, the exception leaves Show to its caller.
                Intent chooser = Intent.CreateChooser(intent, "Open File");
                context.StartActivity(chooser);
            }
            catch (Exception ex)
            {
                logger.LogError()
                    .WithCategory("Common")
                    .WithMessage($"Failed to open file " + uri.Path)
                    .WithException(ex)
                    .Commit();
            }
        }
    }
}
