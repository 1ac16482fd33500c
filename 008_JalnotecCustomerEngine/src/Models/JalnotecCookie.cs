/*
 * Immutable cookie value with an optional expiration. Empty is the default struct instance, so its
 * Value and Expiration are both null.
 */
using System;

namespace Jalnotec.Customer.Engine.Models
{
    public readonly struct JalnotecCookie
    {
        public string Value { get; }
        public DateTimeOffset? Expiration { get; }

        public JalnotecCookie(string value, DateTimeOffset? expiration)
        {
            Value = value;
            Expiration = expiration;
        }

        public static readonly JalnotecCookie Empty = new JalnotecCookie();
    }
}
