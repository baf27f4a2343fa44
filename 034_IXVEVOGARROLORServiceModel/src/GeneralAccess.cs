/*
 * Access levels: Use 0, Update 1, ModifyAccess 2, Delete 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
  public enum GeneralAccess
  {
    Use = 0,
    Update = 1,
    ModifyAccess = 2,
    Delete = 3,
  }
}
