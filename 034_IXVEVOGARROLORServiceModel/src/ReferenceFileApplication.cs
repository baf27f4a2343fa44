/*
 * Names three reference file applications, numbered from Trim = 0.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ReferenceFileApplication
    {
        Trim = 0,
        Desktop,
        Dropzone
    }
}
