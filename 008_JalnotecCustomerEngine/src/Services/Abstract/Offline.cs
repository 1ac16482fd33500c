/*
 * Contracts for offline content. IFileService wraps file and directory access around a settable
 * Folder, with both blocking and cancellable asynchronous variants. IHttpFileCache keeps per-URL
 * file entries in an SQLite database. Callers get a connection from GetConnection and pass it to
 * each lookup, save and purge call. IOfflineManager refreshes and removes cached content and
 * returns profile, card, voucher and offer data.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Core;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface IFileService
    {
        string Folder { get; set; }

        void AssureFolderExists();

        Task<bool> FileExistsAsync(string path, System.Threading.CancellationToken ct);

        Task<System.IO.Stream> OpenWriteStreamAsync(string fileName, System.Threading.CancellationToken ct);

        Task<System.IO.Stream> OpenReadStreamAsync(string fileName, System.Threading.CancellationToken ct);

        /// <summary>
        /// Blocking counterpart of OpenReadStreamAsync. GetFilenames and FileExists likewise pair
        /// with asynchronous versions, and other members exist only in one form.
        /// </summary>
        System.IO.Stream OpenReadStream(string fileName);

        void Delete(string filename);

        Task<string> GetFullPathAsync(string filename, System.Threading.CancellationToken ct);

        Task<string[]> GetFilenamesAsync(string path, string pattern, System.Threading.CancellationToken ct);

        string[] GetFilenames(string path, string pattern);

        void CreateDirectory(string directory);

        string ReadAllText(string path);

        void WriteAllText(string path, string contents);

        bool FileExists(string path);

        void DeleteDirectory(string directory);

        bool DirectoryExists(string directory);
    }

    public interface IHttpFileCache
    {
        /// <summary>
        /// The result is nullable, so callers must handle the case where no HttpFileCacheData comes
        /// back for url.
        /// </summary>
        Task<HttpFileCacheData?> GetCacheDataAsync(SQLite.SQLiteAsyncConnection conn, string url,
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        /// <summary>
        /// The connection comes from the cache, and every other data method here requires it as its
        /// first argument.
        /// </summary>
        SQLite.SQLiteAsyncConnection GetConnection();

        Task InitAsync(string directory);

        Task<int> PurgeExpiredAsync(SQLite.SQLiteAsyncConnection conn,
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        /// <summary>
        /// maxSize and the result are both long, while PurgeExpiredAsync returns an int.
        /// </summary>
        Task<long> PurgeForSizeAsync(SQLite.SQLiteAsyncConnection conn, long maxSize,
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        /// <summary>
        /// id may be null. etag and expiration are given for each saved entry. The result is
        /// nullable, so a save can return no data.
        /// </summary>
        Task<HttpFileCacheData?> SaveAsync(SQLite.SQLiteAsyncConnection conn, System.IO.Stream stream, string url,
            Guid? id,
            string etag, DateTime? expiration, System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));
    }

    /// <summary>
    /// provides predefined URL's to cached pages
    /// </summary>
    public interface IOfflineManager
    {
        void Init();

        /// <summary>
        /// Refreshes all the cached content in the background.
        /// </summary>
        /// <param name="profile">The profile cookie.</param>
        /// <param name="ct">The cancellation token to stop the refreshing.</param>
        Task RefreshAllContentAsync(string profile,
            System.Threading.CancellationToken ct);

        /// <summary>
        /// Removes all cached content from phone storage.
        /// </summary>
        Task RemoveCachedContentAsync(System.Threading.CancellationToken ct);

        /// <summary>
        /// Each data getter takes an optional cancellation token that defaults to none.
        /// </summary>
        Task<ProfileData> GetProfileDataAsync(System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        Task<LoyaltyCard> GetLoyaltyCardsAsync(
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        Task<PlusCardInfo> GetPlusCardInfoAsync(
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        Task<BonusVouchers> GetBonusVouchersAsync(
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        /// <summary>
        /// Returns the list of personalized offers.
        /// </summary>
        Task<ImmutableArray<PersonalizedOffer>> GetPersonalizedOffersAsync(
            System.Threading.CancellationToken ct = default(System.Threading.CancellationToken));

        /// <summary>
        /// Returns the full path for an actually cached image. 
        /// </summary>
        string GetPersonalizedOfferImageFullFileName(PersonalizedOffer personalizedOffer);
    }
}
