/*
 * Row for choosing a piece of equipment to put into a document, with its passport and placement
 * data and the violations found on it; IsChecked marks it as selected.
 */
using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка списка оборудования для выбора в документ (с выявленными нарушениями). </summary>
    public class ViolationEquipmentView
    {
        public virtual long Id { get; set; }
        public virtual long Equipment_Id { get; set; }
        public virtual string EquipmentName { get; set; }
        public virtual string Mark { get; set; }
        public virtual string FactoryNumber { get; set; }
        public virtual string InstallationPosition { get; set; }
        public virtual string PassportSerie { get; set; }
        public virtual string PassportNumber { get; set; }
        public virtual DateTime? IssuePassportDate { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        public virtual bool IsChecked { get; set; }
        /// <summary>
        /// Initialised empty, so Violations yields an empty string until violations are added.
        /// </summary>
        public virtual List<ViolationType> ViolationsType { get; set; } = new List<ViolationType>();
        /// <summary> Перечень выявленных нарушений через запятую. </summary>
        public string Violations
        {
            // Uses the same comma-and-space join as the attraction and car rows.
            get { return string.Join(", ", ViolationsType.ConvertAll(x => x.Name)); }
        }
    }
}
