/*
 * Same names and values as GeneralAccess for 0 to 3, plus ViewDetails at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
  public enum HoldAccess
  {
    Use = 0,
    Update = 1,
    ModifyAccess = 2,
    Delete = 3,
    ViewDetails = 4
  }
}
