/*
 * Describes stored classification documents: each item ties a file on a page to an optional
 * classification ID and name, with processing flags and timestamps; the response wraps a sequence
 * of items with a count.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.WebApps.App.Classification.API.Models
{
    public class ClassificationItemModel
    {
        public int Id { get; set; }
        public string PageId { get; set; }
        public string FileName { get; set; }
        
        /// <summary>
        /// Nullable, so an item can exist without an assigned classification.
        /// </summary>
        public Guid? ClassificationId { get; set; }
        
        public string Classification{ get; set; }
        public bool IsProcessed { get; set; }
        public bool IsValid { get; set; }

        public DateTimeOffset Created { get; set; }
        public DateTimeOffset? Processed { get; set; }
    }

    public class ClassificationItemsResponse
    {
        public IEnumerable<ClassificationItemModel> Items { get; set; }
        public int Count { get; set; }
    }
}
