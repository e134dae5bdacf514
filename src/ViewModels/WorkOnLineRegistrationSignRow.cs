/*
 * A plain holder with one settable Name string and no behaviour.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class WorkOnlineRegistrationSignRow
    {
        public string Name { get; set; }
    }
}
