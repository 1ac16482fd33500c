// Stand-in for Android.Print: the print service keeps the jobs it was given (their print dialog is the
// system's); a job stays queued, neither started nor failed, or fails at once while the device's printer is off.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Print {

	[Register ("android/print/PrintManager", DoNotGenerateAcw=true)]
	public partial class PrintManager : Java.Lang.Object {

		/// <summary>
		/// Whether the print service can print; the host sets it.
		/// </summary>
		public static bool PrinterOn { get; set; } = true;

		public IList<PrintJob> PrintJobs { get; } = new List<PrintJob> ();

		public PrintJob Print (string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes? attributes)
		{
			var job = new PrintJob (printJobName, attributes, !PrinterOn);
			PrintJobs.Add (job);
			return job;
		}
	}

	[Register ("android/print/PrintJob", DoNotGenerateAcw=true)]
	public sealed partial class PrintJob : Java.Lang.Object {

		internal PrintJob (string name, PrintAttributes? attributes, bool failed)
		{
			Name = name;
			Attributes = attributes;
			IsFailed = failed;
		}

		public string Name { get; }

		public PrintAttributes? Attributes { get; }

		public bool IsStarted => false;

		public bool IsFailed { get; }
	}

	[Register ("android/print/PrintDocumentAdapter", DoNotGenerateAcw=true)]
	public partial class PrintDocumentAdapter : Java.Lang.Object {

		internal PrintDocumentAdapter ()
		{
		}
	}

	[Register ("android/print/PrintAttributes", DoNotGenerateAcw=true)]
	public sealed partial class PrintAttributes : Java.Lang.Object {

		PrintAttributes (MediaSize? mediaSize)
		{
			Size = mediaSize;
		}

		public MediaSize? Size { get; }

		[Register ("android/print/PrintAttributes$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : Java.Lang.Object {

			MediaSize? mediaSize;

			public Builder SetMediaSize (MediaSize mediaSize)
			{
				this.mediaSize = mediaSize;
				return this;
			}

			public PrintAttributes Build () => new PrintAttributes (mediaSize);
		}

		[Register ("android/print/PrintAttributes$MediaSize", DoNotGenerateAcw=true)]
		public sealed partial class MediaSize : Java.Lang.Object {

			MediaSize (string id)
			{
				Id = id;
			}

			public string Id { get; }

			public static MediaSize IsoA4 { get; } = new MediaSize ("ISO_A4");
		}
	}
}
