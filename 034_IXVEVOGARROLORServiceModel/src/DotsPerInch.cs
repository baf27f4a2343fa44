/*
 * Four resolution levels, where Default sits at 2 between Medium and High rather than at 0.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
	public enum DotsPerInch
	{
		Low = 0,
		Medium = 1,
		Default = 2,
		High = 3
	}
}
