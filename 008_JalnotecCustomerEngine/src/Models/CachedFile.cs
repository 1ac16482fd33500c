/*
 * Pairs a URL with an optional date. Clone copies the value and swaps in only the arguments
 * supplied, so Clone with just a date keeps the current URL.
 */
using System;
using Righthand.Immutable;

namespace Jalnotec.Customer.Engine.Models
{
    public struct CachedFile
    {
        public string Url { get; }
        public DateTimeOffset? Date { get; }

        public CachedFile(string url, DateTimeOffset? date)
        {
            Url = url;
            Date = date;
        }

        public CachedFile Clone(Param<string>? url = null, Param<DateTimeOffset?>? date = null)
        {
            return new CachedFile(url.HasValue ? url.Value.Value : Url, date.HasValue ? date.Value.Value : Date);
        }
    }
}
