/*
 * Builds one message that lists every car or equipment item whose required identifying fields are
 * blank. It returns null when nothing is missing, and IsValidateUSMT treats null as a pass and
 * shows any other result to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Проверка техники документа перед передачей сведений в ФГИС УСМТ: у машины нужны наименование, марка
    /// и заводской номер или ГРЗ, у оборудования - наименование, марка и заводской номер. Аттракционы не проверяются.
    /// </summary>
    internal static class UsmtObjectValidation
    {
        public static string GetErrors(IEnumerable<ObjectViolation> objects)
        {
            var errors = new List<string>();
            // A null sequence counts as empty and yields null.
            foreach (var item in objects ?? Enumerable.Empty<ObjectViolation>())
            {
                // An item with both ids set is checked by both the car and equipment rules, but it
                // is labelled as a machine.
                bool isCar = item.Car_Id.HasValue, isEquipment = item.Equipment_Id.HasValue;
                if (!isCar && !isEquipment)
                    continue;

                var missing = new List<string>();
                if (string.IsNullOrWhiteSpace(item.Name)) missing.Add("наименование");
                if (string.IsNullOrWhiteSpace(item.Mark)) missing.Add("марка");
                if (isCar && string.IsNullOrWhiteSpace(item.WorkNumber) && string.IsNullOrWhiteSpace(item.Grz))
                    missing.Add("заводской номер или ГРЗ");
                if (isEquipment && string.IsNullOrWhiteSpace(item.WorkNumber))
                    missing.Add("заводской номер");

                // For example, a car named "Кран" with no mark and GRZ "А123" produces "Машина
                // Кран А123: марка". A blank but non-null GRZ keeps the works number out of the
                // label.
                if (missing.Count > 0)
                    errors.Add(string.Format("{0} {1}: {2}", isCar ? "Машина" : "Оборудование",
                        string.Join(" ", new[] { item.Name, item.Mark, item.Grz ?? item.WorkNumber }.Where(x => !string.IsNullOrWhiteSpace(x))).Trim(),
                        string.Join(", ", missing)));
            }

            return errors.Count == 0
                ? null
                : "Для передачи сведений в ФГИС УСМТ заполните:" + Environment.NewLine + string.Join(Environment.NewLine, errors);
        }
    }
}
