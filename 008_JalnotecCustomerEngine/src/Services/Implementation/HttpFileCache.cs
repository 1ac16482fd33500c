/*
 * Caches HTTP response bodies as files in one folder, each named after its entry's Guid, with a
 * sqlite table mapping each URL to its file, ETag, expiry, size and save time. InitAsync must run
 * first, because it sets the folder every other method uses and creates the table. Callers get a
 * connection from GetConnection and pass it to lookups, saves and the two purges, and both purges
 * delete an entry's row before its file.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Persistence;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using SQLite;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    /// <summary>
    /// Files downloaded over HTTP, kept in one folder and indexed by URL in a sqlite table beside
    /// them.
    /// </summary>
    public class HttpFileCache : IHttpFileCache
    {
        private static readonly ILogger logger = new ClassLogger(nameof(HttpFileCache));

        /// <summary>
        /// Set by InitAsync; until then Path.Combine in GetConnection and SaveAsync throws on the
        /// null folder.
        /// </summary>
        private string directory;

        public async Task InitAsync(string directory)
        {
            this.directory = directory;
            // CreateDirectory does nothing when the folder already exists, so calling InitAsync
            // again keeps the cached files.
            Directory.CreateDirectory(directory);
            await GetConnection().CreateTableAsync<HttpFileCacheEntry>();
        }

        public SQLiteAsyncConnection GetConnection()
        {
            // Each call returns a new connection object for the same database file inside the
            // cache folder.
            return new SQLiteAsyncConnection(Path.Combine(directory, "httpfilecache.db"));
        }

        public async Task<HttpFileCacheData?> GetCacheDataAsync(SQLiteAsyncConnection conn, string url, CancellationToken ct = default)
        {
            // Url is indexed but not unique; FindWithQueryAsync returns the first matching row, or
            // null when there is none.
            var entry = await conn.FindWithQueryAsync<HttpFileCacheEntry>("SELECT * FROM HttpFileCacheEntry WHERE Url = ?", url);
            // Expiration is not checked here, so an expired entry is still returned until
            // PurgeExpiredAsync removes it.
            return entry == null ? default(HttpFileCacheData?) : new HttpFileCacheData(entry.Id, entry.Path, entry.ETag);
        }

        public async Task<HttpFileCacheData?> SaveAsync(SQLiteAsyncConnection conn, Stream stream, string url, Guid? id, string etag, DateTime? expiration, CancellationToken ct = default)
        {
            try
            {
                // Passing the id of an existing entry reuses its file name and row, so the file is
                // overwritten and InsertOrReplaceAsync replaces the row; a null id makes a new
                // entry.
                var entry = new HttpFileCacheEntry { Id = id ?? Guid.NewGuid(), Url = url, ETag = etag, Expiration = expiration, Saved = DateTime.UtcNow };
                // Format N writes the Guid as 32 hex digits without hyphens.
                entry.Path = Path.Combine(directory, entry.Id.ToString("N"));
                using (var file = File.Create(entry.Path))
                {
                    await stream.CopyToAsync(file, ct);
                    // Length is read after the copy while the file is still open, so Size is the
                    // number of bytes written.
                    entry.Size = file.Length;
                }
                // The row is written only after the whole body has been copied into the file.
                await conn.InsertOrReplaceAsync(entry);
                return new HttpFileCacheData(entry.Id, entry.Path, entry.ETag);
            }
            catch (Exception ex)
            {
                // Any failure, cancellation included, is logged and reported as null instead of
                // being thrown.
                logger.LogWarn().WithMessage($"Failed to cache {url}").WithException(ex).Commit();
                return null;
            }
        }

        public async Task<int> PurgeExpiredAsync(SQLiteAsyncConnection conn, CancellationToken ct = default)
        {
            // Entries with no Expiration are never removed here; the cutoff is the current UTC
            // time.
            var expired = await conn.QueryAsync<HttpFileCacheEntry>("SELECT * FROM HttpFileCacheEntry WHERE Expiration IS NOT NULL AND Expiration < ?", DateTime.UtcNow);
            foreach (var entry in expired)
                await RemoveAsync(conn, entry);
            return expired.Count;
        }

        /// <summary>
        /// Removes the oldest entries first.
        /// </summary>
        public async Task<long> PurgeForSizeAsync(SQLiteAsyncConnection conn, long maxSize, CancellationToken ct = default)
        {
            // Ordered by Saved ascending, so the entries saved earliest are removed first.
            var entries = await conn.QueryAsync<HttpFileCacheEntry>("SELECT * FROM HttpFileCacheEntry ORDER BY Saved");
            long total = 0;
            foreach (var entry in entries)
                total += entry.Size;

            long freed = 0;
            foreach (var entry in entries)
            {
                // Example: sizes 40, 30 and 50 (total 120) with maxSize 60 removes 40 (80 left),
                // then 30 (50 left), then stops and returns 70.
                if (total - freed <= maxSize)
                    break;
                // Cancellation stops the loop between removals and keeps the removals already
                // done.
                ct.ThrowIfCancellationRequested();
                await RemoveAsync(conn, entry);
                freed += entry.Size;
            }
            // Bytes freed, which is 0 when the total already fits within maxSize.
            return freed;
        }

        private static async Task RemoveAsync(SQLiteAsyncConnection conn, HttpFileCacheEntry entry)
        {
            // The row goes first, so if the file delete throws, the file is left without a row
            // rather than a row pointing at a missing file.
            await conn.DeleteAsync<HttpFileCacheEntry>(entry.Id);
            if (File.Exists(entry.Path))
                File.Delete(entry.Path);
        }
    }
}
