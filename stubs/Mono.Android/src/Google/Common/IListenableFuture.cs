// Stand-in for Google.Common.Util.Concurrent.IListenableFuture (Guava's ListenableFuture) and a future already
// done with its value, whose listeners run on their executor at once.
using Java.Lang;
using Java.Util.Concurrent;

namespace Google.Common.Util.Concurrent {

	public partial interface IListenableFuture : IFuture {

		void AddListener (IRunnable listener, IExecutor executor);
	}

	sealed class DoneFuture (Java.Lang.Object? value) : Java.Lang.Object, IListenableFuture {

		public Java.Lang.Object? Get () => value;

		public void AddListener (IRunnable listener, IExecutor executor) => executor.Execute (listener);
	}
}
