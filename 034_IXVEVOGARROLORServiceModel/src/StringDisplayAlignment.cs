/*
 * Three alignments, with Left as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StringDisplayAlignment
    {
        Left = 0,
        Centre = 1,
        Right = 2
    }
}
