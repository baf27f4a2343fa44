/*
 * Row kinds start at 1, so the default value 0 names no member.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExplorerRowType
    {
        Category = 1,
        FavoriteType = 2,
        TrayType = 3,
        Object = 4
    }
}
