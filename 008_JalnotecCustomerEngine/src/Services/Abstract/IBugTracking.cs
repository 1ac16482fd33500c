/*
 * Contract for reporting events, exceptions, traces and uploaded reports with a severity. The two
 * Event overloads take parameters either as a dictionary or as name and value tuples;
 * BugTrackingExtensions.ToDictionary converts the tuples.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using Flurl;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface IBugTracking
    {
        void Event(string name, Dictionary<string, object> parameters);

        void Event(string name, params (string, object)[] args);

        void LogException(Exception ex);

        void Trace(string name, object value);

        void Upload(string summary, string description, BugTrackingSeverityLevel level);
    }
}
