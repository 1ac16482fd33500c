/*
 * Bridges Android WebView chrome callbacks to the app. Page-load progress and file-chooser
 * requests become .NET events. Page permission requests for camera and microphone are answered
 * from the app's own runtime permission checks. The progress and file-chooser callbacks only raise
 * events, and the subscriber of DisplayFileChooser takes over the WebView's value callback and
 * must complete it. Permission requests are handled asynchronously, asking IPermissionManager
 * about the camera first and then about audio.
 */
using System;
using System.ComponentModel;
using System.Collections.Immutable;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Jalnotec.Customer.Droid.Services.Implementation;
using Jalnotec.Customer.Engine;
using IValueCallback = Android.Webkit.IValueCallback;

namespace Jalnotec.Customer.Droid.Core
{
    /// <summary>
    /// Pairs the WebView's pending file-path callback with the MIME types the page's input accepts.
    /// Null accept types become an empty array, so AcceptTypes is never a default array.
    /// </summary>
    public class FileChooserEventArgs : EventArgs
    {
        public IValueCallback PathCallback { get; }
        public ImmutableArray<string> AcceptTypes { get; }

        public FileChooserEventArgs(IValueCallback pathCallback, ImmutableArray<string> acceptTypes)
        {
            PathCallback = pathCallback;
            AcceptTypes = acceptTypes;
        }
    }

    public class JalnotecWebChromeClient : WebChromeClient
    {
        private readonly Activity context;
        private readonly IPermissionManager permissionManager;

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<FileChooserEventArgs> DisplayFileChooser; 

        public JalnotecWebChromeClient(Activity context, IPermissionManager permissionManager)
        {
            this.context = context;
            this.permissionManager = permissionManager;
        }

        private void OnProgressChanged(ProgressChangedEventArgs e)
            => ProgressChanged?.Invoke(this, e);

        public override void OnProgressChanged(WebView view, int newProgress)
        {
            base.OnProgressChanged(view, newProgress);

            // Progress is passed on as the WebView reports it, from 0 to 100, with no user state.
            OnProgressChanged(new ProgressChangedEventArgs(newProgress, null));
        }

        private void OnDisplayFileChooser(FileChooserEventArgs e)
            => DisplayFileChooser?.Invoke(this, e);

        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            // Returning true tells the WebView that the app takes over the chooser and will invoke
            // the callback itself. Without a callback, false leaves the default behaviour.
            if (filePathCallback != null)
            {
                var acceptTypes = fileChooserParams.GetAcceptTypes();
                var args = new FileChooserEventArgs(filePathCallback, acceptTypes == null ? ImmutableArray<string>.Empty : acceptTypes.ToImmutableArray());
                
                OnDisplayFileChooser(args);
                return true;
            }

            return false;
        }

        public override void OnPermissionRequest(PermissionRequest request)
        {
            // The task is not awaited, so this returns at once and the request is granted or
            // denied later, once the permission checks finish.
            HandlePermissionRequestAsync(request);
        }

        internal async Task HandlePermissionRequestAsync(PermissionRequest request)
        {
            // Only origins accepted by the ID age-verification check can get media access; every
            // other origin is denied.
            if (Globals.IsIDAgeVerificationAuthority(request.Origin.Authority))
            {
                string[] resources = request.GetResources();

                if (await permissionManager.IsPermissionGranted(Android.Manifest.Permission.Camera, System.Threading.CancellationToken.None))
                {
                    if (await permissionManager.IsPermissionGranted(Android.Manifest.Permission.RecordAudio, System.Threading.CancellationToken.None))
                    {
                        // Grants exactly the resources the page asked for, and only after both
                        // camera and audio are granted. Either refusal falls through to Deny.
                        request.Grant(resources);
                        return;
                    }
                }
            }

            request.Deny();
        }
    }
}
