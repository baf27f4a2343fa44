/*
 * Icon sizes: W40h40 is 6, after W64h64, so the values are not in size order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
   public enum IconSizes
   {
      W16h16 = 0,
      W20h20 = 1,
      W24h24 = 2,
      W32h32 = 3,
      W48h48 = 4,
      W64h64 = 5,
      W40h40 = 6
   }
}
