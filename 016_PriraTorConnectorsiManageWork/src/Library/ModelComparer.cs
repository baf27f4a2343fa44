/*
 * Treats two models as equal when their Id strings match, so hashed collections can remove
 * duplicates by identifier.
 */
using System.Collections.Generic;
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Library
{
    internal class ModelComparer : IEqualityComparer<IModel>
    {
        public bool Equals(IModel x, IModel y)
        {
            if (ReferenceEquals(x, y))
                return true;

            if (x is null || y is null)
            {
                return false;
            }

            // Two distinct models that both have a null Id compare equal.
            return x.Id == y.Id;
        }

        public int GetHashCode(IModel x)
        {
            if (x is null)
                return 0;

            //Get hash code for the Id field if it is not null. 
            return (x.Id ?? "").GetHashCode();
        }
    }
}
