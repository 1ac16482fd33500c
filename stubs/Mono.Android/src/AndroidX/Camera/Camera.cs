// Stand-in for AndroidX.Camera (CameraX): the camera provider binds use cases to a lifecycle owner and gives
// the device's back camera (no flash unit; the torch state is kept). Preview keeps its surface provider and
// ImageAnalysis its analyzer and executor, to which the device's camera hands its frames (IImageProxy).
using System.Collections.Generic;
using Android.Content;
using Android.Media;
using Android.Runtime;
using Android.Util;
using AndroidX.Lifecycle;
using Google.Common.Util.Concurrent;
using Java.Interop;
using Java.Util.Concurrent;

namespace AndroidX.Camera.Core {

	[Register ("androidx/camera/core/UseCase", DoNotGenerateAcw=true)]
	public abstract partial class UseCase : Java.Lang.Object {
	}

	[Register ("androidx/camera/core/Preview", DoNotGenerateAcw=true)]
	public sealed partial class Preview : UseCase {

		Preview ()
		{
		}

		public ISurfaceProvider? SurfaceProvider { get; private set; }

		public void SetSurfaceProvider (ISurfaceProvider? surfaceProvider) => SurfaceProvider = surfaceProvider;

		public partial interface ISurfaceProvider : IJavaObject, IJavaPeerable {
		}

		[Register ("androidx/camera/core/Preview$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : Java.Lang.Object {

			public Preview Build () => new Preview ();
		}
	}

	[Register ("androidx/camera/core/ImageAnalysis", DoNotGenerateAcw=true)]
	public sealed partial class ImageAnalysis : UseCase {

		ImageAnalysis ()
		{
		}

		public (IExecutor Executor, IAnalyzer Analyzer)? Analyzer { get; private set; }

		public void SetAnalyzer (IExecutor executor, IAnalyzer analyzer) => Analyzer = (executor, analyzer);

		public partial interface IAnalyzer : IJavaObject, IJavaPeerable {

			void Analyze (IImageProxy image);
		}

		[Register ("androidx/camera/core/ImageAnalysis$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : Java.Lang.Object {

			public ImageAnalysis Build () => new ImageAnalysis ();
		}
	}

	public partial interface IImageInfo : IJavaObject, IJavaPeerable {

		int RotationDegrees { get; }
	}

	public partial interface IImageProxy : IJavaObject, IJavaPeerable {

		IImageInfo ImageInfo { get; }

		Image? Image { get; }

		int Width { get; }

		int Height { get; }

		void Close ();
	}

	[Register ("androidx/camera/core/CameraSelector", DoNotGenerateAcw=true)]
	public sealed partial class CameraSelector : Java.Lang.Object {

		CameraSelector ()
		{
		}

		public static CameraSelector DefaultBackCamera { get; } = new CameraSelector ();
	}

	public partial interface ICamera : IJavaObject, IJavaPeerable {

		ICameraControl CameraControl { get; }

		ICameraInfo CameraInfo { get; }
	}

	public partial interface ICameraControl : IJavaObject, IJavaPeerable {

		IListenableFuture EnableTorch (bool torch);
	}

	public partial interface ICameraInfo : IJavaObject, IJavaPeerable {

		bool HasFlashUnit { get; }
	}

	sealed class BackCamera : Java.Lang.Object, ICamera, ICameraControl, ICameraInfo {

		public ICameraControl CameraControl => this;

		public ICameraInfo CameraInfo => this;

		public bool HasFlashUnit => false;

		public bool TorchOn { get; private set; }

		public IListenableFuture EnableTorch (bool torch)
		{
			TorchOn = torch && HasFlashUnit;
			return new DoneFuture (null);
		}
	}
}

namespace AndroidX.Camera.Lifecycle {

	using AndroidX.Camera.Core;

	[Register ("androidx/camera/lifecycle/ProcessCameraProvider", DoNotGenerateAcw=true)]
	public sealed partial class ProcessCameraProvider : Java.Lang.Object {

		static readonly ProcessCameraProvider instance = new ();
		readonly BackCamera camera = new ();

		ProcessCameraProvider ()
		{
		}

		public List<(ILifecycleOwner Owner, UseCase UseCase)> Bound { get; } = new ();

		public static IListenableFuture GetInstance (Context context) => new DoneFuture (instance);

		public ICamera BindToLifecycle (ILifecycleOwner lifecycleOwner, CameraSelector cameraSelector, params UseCase[] useCases)
		{
			foreach (var useCase in useCases)
				Bound.Add ((lifecycleOwner, useCase));
			return camera;
		}

		public void Unbind (params UseCase[] useCases) => Bound.RemoveAll (b => System.Array.IndexOf (useCases, b.UseCase) >= 0);

		public void UnbindAll () => Bound.Clear ();
	}
}

namespace AndroidX.Camera.View {

	using AndroidX.Camera.Core;

	[Register ("androidx/camera/view/PreviewView", DoNotGenerateAcw=true)]
	public partial class PreviewView : Android.Widget.FrameLayout, Preview.ISurfaceProvider {

		public PreviewView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public Preview.ISurfaceProvider SurfaceProvider => this;
	}
}
