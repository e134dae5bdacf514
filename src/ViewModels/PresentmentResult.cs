/*
 * Carries a done flag together with a string value.
 */
using System;
namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class PresentmentResult
    {
        public bool IsDone { get; set; }

        public String Value { get; set; }
    }
}
