/*
 * Eleven file types numbered 0 to 10. Each member name ends with its file extension, and three
 * separate members share csv.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExcelFileTypes
    {
        Excel_xlsx = 0,
        ExcelMe_xlsm = 1,
        ExcelBinary_xlsb = 2,
        Excel97_xls = 3,
        ExcelTmpl_xltx = 4,
        ExcelTmplMe_xltm = 5,
        Excel97Tmpl_xlt = 6,
        ExcelCSV_csv = 7,
        ExcelCSVMac_csv = 8,
        ExcelCSVDOS_csv = 9,
        ExcelODS_ods = 10
    }
}
