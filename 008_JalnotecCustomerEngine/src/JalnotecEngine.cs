/*
 * Declares the Frontend platforms and the data exchanged with the HTTP downloader and the file
 * cache. IDownloader.GetFileAsync reports each request as a GetFileResponse, which carries a
 * LoadResult, an optional content stream and caching headers. HttpFileCacheData describes one
 * cached file by id, path and ETag. BugTrackingExtensions turns a tuple array into the dictionary
 * form that IBugTracking.Event also accepts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using SQLite;
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine
{
	public enum Frontend
	{
		iOS,
		Android
	}
}

namespace Jalnotec.Customer.Engine.Services.Core
{
    public struct HttpFileCacheData
    {
        public Guid Id { get; }
        public string ETag { get; }
        public string Path { get; }

        /// <summary>
        /// The argument order is id, path, eTag, which differs from the order of the properties.
        /// </summary>
        public HttpFileCacheData(Guid id, string path, string eTag)
        {
            Id = id;
            Path = path;
            ETag = eTag;
        }
    }
}

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public static class BugTrackingExtensions
    {
        /// <summary>
        /// Returns null, not an empty dictionary, for null or empty input. Dictionary.Add throws on
        /// a duplicate or null key, so ("a", 1), ("a", 2) raises ArgumentException.
        /// </summary>
        public static Dictionary<string, object> ToDictionary(this (string, object)[] values)
        {
            if (values == null)
                return null;

            if (values.Length == 0)
                return null;

            var dic = new Dictionary<string, object>(values.Length);
            foreach (var v in values)
                dic.Add(v.Item1, v.Item2);

            return dic;
        }
    }

    public readonly struct GetFileResponse
    {
        public LoadResult Result { get; }
        public Stream ContentStream { get; }
        public string ContentType { get; }
        public DateTimeOffset? LastModified { get; }
        public string Error { get; }
        public string ETag { get; }
        public DateTimeOffset? Expiration { get; }

        public GetFileResponse(LoadResult result, Stream contentStream, string contentType, DateTimeOffset? lastModified, string error, string etag = null, DateTimeOffset? expiration = null)
        {
            Result = result;
            ContentStream = contentStream;
            ContentType = contentType;
            LastModified = lastModified;
            Error = error;
            ETag = etag;
            Expiration = expiration;
        }
    }

    public interface IDownloader
    {
        /// <summary>
        /// Write-only: callers set the profile cookie, and nothing can read it back through this
        /// interface.
        /// </summary>
        string ProfileCookie { set; }

        Task<GetFileResponse> GetFileAsync(
             Models.CachedFile file,
             HttpMethod method,
             HttpCompletionOption completionOption,             
             string accept,
             string content,
             string etag,
             System.Threading.CancellationToken ct);
    }
}
