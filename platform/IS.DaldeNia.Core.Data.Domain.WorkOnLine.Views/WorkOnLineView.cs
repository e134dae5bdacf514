/*
 * One row of the register of work-on-line acts, holding the act, the place and type of check, the
 * machine, driver and owner, and violation and check flags.
 */
using System;

namespace IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views
{
    /// <summary> Строка реестра актов работы на линии. </summary>
    public class WorkOnLineView
    {
        public virtual long Id { get; set; }
        /// <summary>
        /// Number, date and RaidNumber are nullable, so a row may lack any of them.
        /// </summary>
        public virtual long? Number { get; set; }
        public virtual DateTime? OperationDate { get; set; }
        /// <summary> Номер рейда. </summary>
        public virtual long? RaidNumber { get; set; }
        public virtual string Place { get; set; }
        public virtual string TypeCheck { get; set; }
        public virtual string CarName { get; set; }
        public virtual string CarMark { get; set; }
        public virtual string Grz { get; set; }
        public virtual string DriverName { get; set; }
        public virtual string CarOwner { get; set; }
        public virtual bool IsViolation { get; set; }
        /// <summary>
        /// This inspectorate id is a nullable long, unlike the non-nullable one in
        /// WorkOnLineRegionView.
        /// </summary>
        public virtual long? Inspectorate_Id { get; set; }
        public virtual bool IsChecked { get; set; }
    }
}
