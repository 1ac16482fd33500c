using System.Threading.Tasks;
using Android.App;
using Com.Solretec.Config;

namespace Com.Solretec
{
	/// <summary>
	/// Managed-only helper, no Java class behind it: Solretec.Setup as an awaitable call.
	/// </summary>
	public static class SolretecAsyncStatic
	{
		public static Task Setup(Application application, SolretecConfig config)
		{
			Solretec.Setup(config);
			return Task.CompletedTask;
		}
	}
}
