/*
 * Contract with two settable boolean flags, IsOperator and IsSearchClause.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public interface ITrimSearchStackItem
    {
        Boolean IsOperator { get; set; }
        Boolean IsSearchClause { get; set; }
    }
}
