/*
 * Lists six property or field definition sets, numbered 0 to 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum PropertyOrFieldDefType
    {
        All = 0, Detailed = 1, DataGrid = 2, DataGridVisible = 3, ViewPane = 4, SearchOptions = 5
    }
}
