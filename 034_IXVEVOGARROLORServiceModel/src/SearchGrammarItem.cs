/*
 * Search grammar keywords coded 0 to 20, each exactly once. Some use hexadecimal literals, such as
 * 0x12 for Null, which is 18.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchGrammarItem
    {
        And = 0,
        Any = 19,
        Blank = 13,
        Case = 7,
        Fiscal = 4,
        Fy = 5,
        Me = 9,
        /// <summary>
        /// 0xc is 12, between MyUnit at 11 and Blank at 13.
        /// </summary>
        MyOrganization = 0xc,
        MyPosition = 10,
        MyUnit = 11,
        Near = 20,
        Not = 2,
        Null = 0x12,
        Of = 14,
        Or = 1,
        Part = 15,
        Parts = 0x10,
        To = 3,
        ToDate = 6,
        Whole = 8,
        Within = 0x11
    }
}
