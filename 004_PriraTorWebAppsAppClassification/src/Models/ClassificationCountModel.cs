/*
 * Pairs a classification's Guid and name with a document count that may be null.
 */
using System;

namespace PriraTor.WebApps.App.Classification.API.Models
{
    public class ClassificationCountModel
    {
        public Guid Id { get; set; }
        public string Classification { get; set; }
        public int? DocumentCount { get; set; }
    }
}
