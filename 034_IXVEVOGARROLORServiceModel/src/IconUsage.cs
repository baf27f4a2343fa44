/*
 * Icon usages, numbered 0 to 3: ColumnHeading, FieldPicker, PropertyCaption and ValueDisplay.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum IconUsage
    {
        ColumnHeading = 0,
        FieldPicker = 1,
        PropertyCaption = 2,
        ValueDisplay = 3
    }
}
