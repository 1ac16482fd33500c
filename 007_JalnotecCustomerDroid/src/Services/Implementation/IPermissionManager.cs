using System.Threading;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    /// <summary>
    /// Checks a runtime permission, asking the user when it is not granted yet.
    /// </summary>
    public interface IPermissionManager
    {
        Task<bool> IsPermissionGranted(string permission, CancellationToken ct);
    }
}
