/*
 * Row for choosing an attraction to put into a document. It combines the attraction's passport and
 * placement data with its owner's details and the violations found on it. IsChecked marks the row
 * as selected, and Violations flattens the ViolationsType list into display text.
 */
using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка списка аттракционов для выбора в документ (с выявленными нарушениями). </summary>
    public class ViolationAttractionView
    {
        public virtual long Id { get; set; }
        public virtual long Attraction_Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string AttractionMark { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string RegistrationNumber { get; set; }
        public virtual string InstallationPositionName { get; set; }
        public virtual string PassportSerie { get; set; }
        public virtual string PassportNumber { get; set; }
        public virtual DateTime? PassportIssueDate { get; set; }
        public virtual long? PotentialBiomechanicalRisk_Id { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        public virtual int? InspectorateCode { get; set; }
        public virtual string Version { get; set; }
        public virtual long? Person_Id { get; set; }
        /// <summary> Номер владельца. </summary>
        public virtual string Number { get; set; }
        public virtual string PersonGroupName { get; set; }
        public virtual string Address { get; set; }
        public virtual string Inn { get; set; }
        public virtual string Ogrn { get; set; }
        public virtual bool IsChecked { get; set; }
        /// <summary>
        /// Starts as an empty list, so Violations works before any violation is added.
        /// </summary>
        public virtual List<ViolationType> ViolationsType { get; set; } = new List<ViolationType>();
        /// <summary> Перечень выявленных нарушений через запятую. </summary>
        public string Violations
        {
            // Joins the names with comma and space, so Noise and Leak give "Noise, Leak". An empty
            // list gives an empty string, and a null Name contributes an empty item.
            get { return string.Join(", ", ViolationsType.ConvertAll(x => x.Name)); }
        }
    }
}
