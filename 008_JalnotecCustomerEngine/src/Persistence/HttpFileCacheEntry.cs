using System;
using SQLite;

namespace Jalnotec.Customer.Engine.Persistence
{
    /// <summary>
    /// One cached HTTP file: the response body is stored in the file at Path.
    /// </summary>
    public class HttpFileCacheEntry
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        [Indexed]
        public string Url { get; set; }

        public string Path { get; set; }
        public string ETag { get; set; }
        public DateTime? Expiration { get; set; }
        public long Size { get; set; }
        public DateTime Saved { get; set; }
    }
}
