/*
 * UI languages as plain integers; Default is zero, so an unset Language field holds Default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Current UI Language.
	/// </summary>
	public enum Language
	{
        Default = 0,
        English = 1,
        Dutch = 2,
        French = 3,
        EnglishUS = 4,
        German = 5,
        Spanish = 6,
        Italian = 7,
        PortugueseBz = 8,
        Russian = 9,
        Chinese = 10,
        Vietnamese = 11,
        /// <summary>
        /// Values run from 0 to 12 with no gaps.
        /// </summary>
        Swedish = 12
    }
}
