/*
 * Copy kinds numbered 0 to 4, with plain Copy as the default and NewAnnotation at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CopyType
    {
        Copy,
        NewVersion,
        NewRedaction,
        NewPart,
        NewAnnotation
    }
}
