/*
 * AllRecords is declared first but holds 8, while AllFiles holds 0, so default(ExcelOpenFileTypes)
 * is AllFiles.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExcelOpenFileTypes
    {
        AllRecords = 8,
        AllFiles = 0,
        AllExcelFiles = 1,
        ExcelFiles = 2,
        Excel97Files = 3,
        AllexcelTmpl = 4,
        ExcelMacroTmpls = 5,
        Excel97Tmpls = 6,
        Other = 7
    }
}
