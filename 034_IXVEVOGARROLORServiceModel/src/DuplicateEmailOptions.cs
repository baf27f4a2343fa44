/*
 * Three choices for duplicate emails: CreateDuplicate at 0, SetAlternateContainer, or Cancel.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DuplicateEmailOptions
    {
        CreateDuplicate = 0,
        SetAlternateContainer = 1,
        Cancel = 2
    }
}
