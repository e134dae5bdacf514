/*
 * Integer codes for registration sign states, from Empty at zero through NotRegistered at three.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class WorkOnlineRegistrationSign
    {
        public const int Empty = 0;
        public const int RegisteredInTaltator = 1;
        public const int RegisteredAfterWork = 2;
        public const int NotRegistered = 3;
    }
}
