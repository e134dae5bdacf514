/*
 * Flat registry row for one presentment, joining it with the person it concerns, the protocols and
 * resolutions against the juridical and official persons, their court referrals and fines, and the
 * machinery involved. Each party's data sits in paired column groups with Juridical and Official
 * suffixes, so a row holds at most one protocol and one resolution per party. Almost every value
 * is nullable, so a party with no protocol or no machinery simply leaves its columns empty.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка реестра представлений. </summary>
    public class PresentmentView
    {
        public virtual long Id { get; set; }
        /// <summary>
        /// Person_Id and OfficialPerson_Id identify two separate parties; the Juridical* and
        /// Official* groups below carry the protocol and resolution data for each of them.
        /// </summary>
        public virtual long? Person_Id { get; set; }
        public virtual long? OfficialPerson_Id { get; set; }
        public virtual int? InspectorateCode { get; set; }
        public virtual string PresentmentType { get; set; }
        public virtual string PresentmentSerieNumber { get; set; }
        public virtual DateTime? ViolationDate { get; set; }
        public virtual DateTime? FormationDate { get; set; }
        public virtual string CreatingName { get; set; }
        public virtual string CreatingPost { get; set; }
        public virtual DateTime? ReceivingDate { get; set; }
        public virtual bool? IsDone { get; set; }
        public virtual DateTime? DoneDate { get; set; }
        public virtual DateTime? DueDate { get; set; }
        public virtual string PersonName { get; set; }
        public virtual string PersonAddress { get; set; }
        /// <summary>
        /// Juridical* columns hold the protocol, resolution, court referral, punishment and fine on
        /// the juridical-person side, each null when absent.
        /// </summary>
        public virtual string JuridicalArticleNumber { get; set; }
        public virtual string JuridicalProtocolSerieNumber { get; set; }
        public virtual string JuridicalResolutionSerieNumber { get; set; }
        public virtual DateTime? JuridicalResolutionCreatingDate { get; set; }
        public virtual string CourtNameJuridical { get; set; }
        public virtual DateTime? ReferralToCourtDateJuridical { get; set; }
        public virtual string JuridicalResolutionPunishment { get; set; }
        public virtual decimal? FineSumJuridical { get; set; }
        /// <summary>
        /// Official* columns mirror the Juridical* group for the official person.
        /// </summary>
        public virtual string OfficialArticleNumber { get; set; }
        public virtual string OfficialProtocolSerieNumber { get; set; }
        public virtual string OfficialResolutionSerieNumber { get; set; }
        public virtual DateTime? OfficialResolutionCreatingDate { get; set; }
        public virtual string CourtNameOfficial { get; set; }
        public virtual DateTime? ReferralToCourtDateOfficial { get; set; }
        public virtual string OfficialResolutionPunishment { get; set; }
        public virtual decimal? FineSumOfficial { get; set; }
        /// <summary>
        /// Machinery columns describe the vehicle or equipment named in the presentment, as text.
        /// </summary>
        public virtual string Grz { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string CarName { get; set; }
        public virtual string Mark { get; set; }
        public virtual DateTime? PersonBirthDate { get; set; }
        /// <summary> Выявленные нарушения (через запятую). </summary>
        public virtual string ViolationsType { get; set; }
        /// <summary> Вид техники. </summary>
        public virtual string TypeMachinery { get; set; }
    }
}
