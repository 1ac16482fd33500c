// Stand-in for Java.IO.File (java.io.File): a path on this machine's file system.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/File", DoNotGenerateAcw=true)]
	public partial class File : Java.Lang.Object {

		public File (string pathname)
		{
			AbsolutePath = System.IO.Path.GetFullPath (pathname);
		}

		public string AbsolutePath { get; }

		public File[]? ListFiles () =>
			Directory.Exists (AbsolutePath) ? Directory.EnumerateFileSystemEntries (AbsolutePath).Select (p => new File (p)).ToArray () : null;

		public bool Delete ()
		{
			if (System.IO.File.Exists (AbsolutePath))
				System.IO.File.Delete (AbsolutePath);
			else if (Directory.Exists (AbsolutePath) && !Directory.EnumerateFileSystemEntries (AbsolutePath).Any ())
				Directory.Delete (AbsolutePath);
			else
				return false;
			return true;
		}

		/// <summary>
		/// There is no check on the prefix here, where Java throws IllegalArgumentException for a
		/// prefix shorter than three characters.
		/// </summary>
		public static File CreateTempFile (string prefix, string? suffix, File? directory)
		{
			var dir = directory?.AbsolutePath ?? System.IO.Path.GetTempPath ();
			string path;
			do
				path = System.IO.Path.Combine (dir, prefix + Random.Shared.NextInt64 (long.MaxValue) + (suffix ?? ".tmp"));
			while (System.IO.File.Exists (path));
			System.IO.File.WriteAllBytes (path, []);
			return new File (path);
		}
	}
}
