/*
 * Maps the two display strings for connection types to ConnectionTypes values and lists those
 * strings for callers.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Financials
{
    public static class ConnectionTypeNames
    {
        public const string BusinessView = "Business View";
        public const string DataModel = "Data Model";

        public static IEnumerable<string> All => new[] { BusinessView, DataModel };

        /// <summary>
        /// Matching is exact and case-sensitive, so "business view" or null falls to the default
        /// arm and throws NotSupportedException.
        /// </summary>
        public static ConnectionTypes Parse(string input) =>
           input switch
           {
               BusinessView => ConnectionTypes.BusinessView,
               DataModel => ConnectionTypes.DataModel,
               _ => throw new NotSupportedException($"Connection type {input} is not supported")
           };
    }
}
