/*
 * Kinds of location, numbered 0 to 9 with no gaps; Unknown is zero, the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Location types.
	/// </summary>
	public enum LocationType
	{
		Unknown = 0,
		Organization = 1,
		Group = 2,
		Position = 3,
		Person = 4,
		ProjectTeam = 5,
		Committee = 6,
		Venue = 7,
		Workgroup = 8,
		StorageProvider = 9,
	}
}
