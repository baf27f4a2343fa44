/*
 * Notes edit levels: ReadOnly 0, ExtendOnly 1, FullEdit 2, NotAvailable 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
	public enum EditNotesStyle
	{
		ReadOnly = 0,
		ExtendOnly = 1,
		FullEdit = 2,
		NotAvailable = 3
	}
}
