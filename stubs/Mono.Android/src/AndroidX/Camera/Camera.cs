// Stand-in for AndroidX.Camera (CameraX): the camera provider binds use cases to the device's back camera.
// ImageAnalysis keeps its analyzer and executor, to which the back camera hands its frames (IImageProxy). The
// back camera has a flash unit and serves the image file
// set as its frame source: to each image analysis when bound, and to every bound one each time the file is set.
// Its torch goes out once no use case is bound.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Media;
using Android.Runtime;
using Android.Util;
using AndroidX.Lifecycle;
using Google.Common.Util.Concurrent;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using StbImageSharp;

namespace AndroidX.Camera.Core {

	[Register ("androidx/camera/core/UseCase", DoNotGenerateAcw=true)]
	public abstract partial class UseCase : Java.Lang.Object {
	}

	[Register ("androidx/camera/core/Preview", DoNotGenerateAcw=true)]
	public sealed partial class Preview : UseCase {

		Preview ()
		{
		}

		/// <summary>
		/// The provider is ignored in this stub, so nothing is previewed, whereas CameraX streams
		/// camera frames to it.
		/// </summary>
		public void SetSurfaceProvider (ISurfaceProvider? surfaceProvider)
		{
		}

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

	public sealed class BackCamera : Java.Lang.Object, ICamera, ICameraControl, ICameraInfo {

		internal static readonly BackCamera Instance = new ();
		static string? imageFile;

		BackCamera ()
		{
		}

		public static string? ImageFile {
			get => imageFile;
			set {
				imageFile = value;
				foreach (var useCase in Instance.Bound.ToArray ())
					Instance.Serve (useCase);
			}
		}

		internal List<UseCase> Bound { get; } = new ();

		public ICameraControl CameraControl => this;

		public ICameraInfo CameraInfo => this;

		public bool HasFlashUnit => true;

		/// <summary>
		/// Whether the torch is lit; the host shows it.
		/// </summary>
		public static bool TorchOn { get; private set; }

		public IListenableFuture EnableTorch (bool torch)
		{
			TorchOn = torch;
			return new DoneFuture (null);
		}

		internal void Serve (UseCase useCase)
		{
			if (imageFile == null || useCase is not ImageAnalysis { Analyzer: var (executor, analyzer) })
				return;
			using var stream = File.OpenRead (imageFile);
			var image = ImageResult.FromStream (stream, ColorComponents.Grey);
			executor.Execute (new Frame (new Image (image.Width, image.Height, image.Data), analyzer));
		}

		sealed class Frame (Image image, ImageAnalysis.IAnalyzer analyzer) : Java.Lang.Object, IImageProxy, IImageInfo, IRunnable {

			public IImageInfo ImageInfo => this;

			/// <summary>
			/// Always 0 in this stub, whereas CameraX reports the rotation the frame needs to be
			/// upright.
			/// </summary>
			public int RotationDegrees => 0;

			public Image Image => image;

			public int Width => image.Width;

			public int Height => image.Height;

			/// <summary>
			/// Does nothing here; frames come only when the image file is set or a use case is
			/// bound, so an unclosed frame holds back no later one, unlike CameraX.
			/// </summary>
			public void Close ()
			{
			}

			public void Run () => analyzer.Analyze (this);
		}
	}
}

namespace AndroidX.Camera.Lifecycle {

	using AndroidX.Camera.Core;

	[Register ("androidx/camera/lifecycle/ProcessCameraProvider", DoNotGenerateAcw=true)]
	public sealed partial class ProcessCameraProvider : Java.Lang.Object {

		static readonly ProcessCameraProvider instance = new ();
		readonly BackCamera camera = BackCamera.Instance;

		ProcessCameraProvider ()
		{
		}

		public static IListenableFuture GetInstance (Context context) => new DoneFuture (instance);

		/// <summary>
		/// The lifecycle owner and camera selector are ignored in this stub, whereas CameraX ties
		/// the use cases to the owner's lifecycle.
		/// </summary>
		public ICamera BindToLifecycle (ILifecycleOwner lifecycleOwner, CameraSelector cameraSelector, params UseCase[] useCases)
		{
			foreach (var useCase in useCases) {
				camera.Bound.Add (useCase);
				camera.Serve (useCase);
			}
			return camera;
		}

		public void Unbind (params UseCase[] useCases)
		{
			camera.Bound.RemoveAll (useCases.Contains);
			if (camera.Bound.Count == 0)
				camera.EnableTorch (false);
		}

		public void UnbindAll () => Unbind (camera.Bound.ToArray ());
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
