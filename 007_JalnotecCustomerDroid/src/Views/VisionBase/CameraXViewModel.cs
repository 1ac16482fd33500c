/*
 * Obtains the CameraX ProcessCameraProvider asynchronously and announces it through
 * CameraProviderLiveDataChanged. GetProcessCameraProvider registers this object as the future's
 * listener on the main executor. Run then reads the finished future and raises the event, so
 * handlers attached before the future completes receive the provider.
 */
using System;
using AndroidX.Camera.Lifecycle;
using Java.Lang;
using Android.Content;
using Google.Common.Util.Concurrent;
using AndroidX.Core.Content;
using Java.Util.Concurrent;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
    public class CameraXViewModel : Java.Lang.Object, IRunnable
    {
        const string TAG = "CameraXViewModel";

        public ProcessCameraProvider CameraProviderLiveData { get; private set; }
        private IListenableFuture cameraProviderFuture;

        private Context context;

        public event EventHandler CameraProviderLiveDataChanged;

        public CameraXViewModel(Context context) : base()
        {
            this.context = context;
        }

        public void GetProcessCameraProvider()
        {
            cameraProviderFuture = ProcessCameraProvider.GetInstance(context);
            IExecutor executor = ContextCompat.GetMainExecutor(context);
            cameraProviderFuture.AddListener(this, executor);
        }

        void IRunnable.Run()
        {
            // The future has completed when the listener runs, so Get returns without waiting.
            CameraProviderLiveData = (ProcessCameraProvider)cameraProviderFuture.Get();
            CameraProviderLiveDataChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
