/*
 * Base of every search node; its default Evaluator rejects every item.
 */
using System;

namespace PriraTor.Connectors.NetDocuments.Search
{
    public abstract class SearchObject
    {
        public Func<object, bool> Evaluator { get; set; } = x => false;
    }
}
