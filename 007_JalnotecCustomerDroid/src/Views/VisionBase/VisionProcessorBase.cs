/*
 * Base for camera-frame analysers. On the InputImage path, ProcessImageProxy builds an ML Kit
 * InputImage from a CameraX frame with its rotation and awaits the subclass's DoTheProcessAsync.
 * On success it clears the overlay and hands the result to OnSuccess; on any exception it clears
 * the overlay and calls OnFailure. Afterwards it requests a redraw and closes the frame in either
 * case. Stop sets a flag that makes later calls return at once.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using AndroidX.Camera.Core;
using Xamarin.Google.Android.Odml.Image;
using Xamarin.Google.MLKit.Vision.Common;
using System;
using System.Diagnostics;
using Java.Nio;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
	public abstract class VisionProcessorBase<T> : IVisionImageProcessor where T : Java.Lang.Object 
	{
		const string MANUAL_TESTING_LOG = "LogTagForTest";
		const string TAG = "VisionProcessorBase";

		private Context context;
		private readonly ActivityManager activityManager;
		private bool isShutdown;
		private int numRuns;
		// To keep the latest images and its metadata.
		private ByteBuffer latestImage;
		private FrameMetadata latestImageMetaData;
		// To keep the images and metadata in process.
		private ByteBuffer processingImage;
		private FrameMetadata processingMetaData;

		private TaskFactory taskFactory;


		public VisionProcessorBase(Context context)
		{
			this.context = context;
			// FromCurrentSynchronizationContext throws when the constructing thread has no
			// synchronization context, so instances must be created on such a thread, such as the
			// UI thread.
			taskFactory = new TaskFactory(TaskScheduler.FromCurrentSynchronizationContext());
			activityManager = (ActivityManager)context.GetSystemService(Context.ActivityService);
		}

		public void ProcessBitmap(Bitmap bitmap, GraphicOverlay graphicOverlay)
		{
			if (this.IsMLImageEnabled(graphicOverlay.Context))
			{
				new BitmapMlImageBuilder(bitmap).Build().Close();
			}
		}

		public async void ProcessImageProxy(IImageProxy image, GraphicOverlay graphicOverlay)
		{
			if (isShutdown)
			{
				return;
			}

			if (this.IsMLImageEnabled(graphicOverlay.Context))
			{
				MlImage mlImage = new MediaMlImageBuilder(image.Image).SetRotation(image.ImageInfo.RotationDegrees).Build();
				DoTheProcess(mlImage);
				mlImage.Close();
			}
			else
			{
				// The rotation reported by the proxy is passed along so detection works on an
				// upright image.
				InputImage inputImage = InputImage.FromMediaImage(image.Image, image.ImageInfo.RotationDegrees);
				try
				{
					Stopwatch stopwatch = Stopwatch.StartNew();
					// The await resumes on the captured context, so OnSuccess and the overlay
					// calls run there.
					T results = await DoTheProcessAsync(inputImage);

					// Clearing right before OnSuccess means the overlay shows only this frame's
					// results.
					graphicOverlay.Clear();
					OnSuccess(results, graphicOverlay);
				}
				catch (Exception e)
				{
					graphicOverlay.Clear();
					OnFailure(e);
				}
				finally
				{
					graphicOverlay.PostInvalidate();
					// Runs after success or failure, so the frame is released and a redraw
					// requested on both outcomes.
					image.Close();
				}
			}
		}

		public virtual void Stop()
		{
			// Only blocks frames that arrive later. A frame already awaiting detection still
			// completes and calls OnSuccess or OnFailure.
			isShutdown = true;
		}



		protected abstract void DoTheProcess(MlImage image);

		protected abstract Task<T> DoTheProcessAsync(InputImage image);

		protected abstract void OnSuccess(T results, GraphicOverlay graphicOverlay);

		protected abstract void OnFailure(Exception ex);

		protected bool IsMLImageEnabled(Context context)
		{
			return false;
		}

	}
}
