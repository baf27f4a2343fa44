/*
 * Gives And and Or expressions their children and their enumeration. A subclass constructor fills
 * the protected array, and foreach over an expression walks that array in stored order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.NetDocuments.Search
{
    public abstract class SearchExpression<T> : SearchObject, IEnumerable<T> where T : SearchObject
    {
        protected T[] _internal;

        public IEnumerator<T> GetEnumerator()
        {
            return this._internal.AsEnumerable().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _internal.GetEnumerator();
        }
    }

    public abstract class SearchExpression : SearchExpression<SearchObject>
    {
    }
}
