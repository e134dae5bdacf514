/*
 * Three static classes of string constants name print and report templates. In PrintTypeConsts and
 * ReportTemplateConsts each value repeats its member name and has no extension, so the opening
 * code adds folder and extension. ReportingPrintTypeConsts values already end in .repx. Being
 * const, the values are copied into each assembly that uses them at build time, so a change needs
 * those assemblies rebuilt too.
 */
namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary> Печатные формы: имя шаблона Word (файл templates/имя.docx) для каждого печатного документа. </summary>
    public static class PrintTypeConsts
    {
        /// <summary>
        /// Unlike every other member here, this is a message text taken from PrintHelper, not a
        /// template name.
        /// </summary>
        public const string UnsupportedOpenOffice = IS.DaldeNia.Platform.Common.PrintHelper.UnsupportedOpenOfficeMessage;

        /// <summary>
        /// The value is the file name, so renaming a template file means changing this string, not
        /// only the member name.
        /// </summary>
        public const string AdministrativeAdmonishmentSingle38 = "AdministrativeAdmonishmentSingle38";
        public const string JuridicalProductionCessationAdmonishmentProtocol = "JuridicalProductionCessationAdmonishmentProtocol";
        public const string JuridicalProductionCessationProtocol = "JuridicalProductionCessationProtocol";
        public const string OfficialProductionCessationAdmonishmentProtocol = "OfficialProductionCessationAdmonishmentProtocol";
        public const string OfficialProductionCessationProtocol = "OfficialProductionCessationProtocol";
        public const string PhysicalProductionCessationAdmonishmentProtocol = "PhysicalProductionCessationAdmonishmentProtocol";
        public const string PhysicalProductionCessationProtocol = "PhysicalProductionCessationProtocol";
        public const string PrintAdmonishment = "PrintAdmonishment";
        public const string PrintAdmonishmentWithCars = "PrintAdmonishmentWithCars";
        public const string PrintCertificateAboutOperationBan = "PrintCertificateAboutOperationBan";
        /// <summary>
        /// Regional forms carry the region in the name and end in Jur or Phys, each suffix being
        /// its own template file.
        /// </summary>
        public const string PrintDecisionSakhalinJur = "PrintDecisionSakhalinJur";
        public const string PrintDecisionSakhalinPhys = "PrintDecisionSakhalinPhys";
        public const string PrintDecisionSamaraJur = "PrintDecisionSamaraJur";
        public const string PrintDecisionSamaraPhys = "PrintDecisionSamaraPhys";
        public const string PrintForeignerExplanationMoscow = "PrintForeignerExplanationMoscow";
        public const string PrintIssuedResolution = "PrintIssuedResolution";
        public const string PrintPrescription = "PrintPrescription";
        public const string PrintPrescriptionMoscow = "PrintPrescriptionMoscow";
        public const string PrintProtocolForJuridicalPerson = "PrintProtocolForJuridicalPerson";
        /// <summary>
        /// The plain, "2" and Perm variants are separate files, and the digit is part of the file
        /// name.
        /// </summary>
        public const string PrintProtocolForJuridicalPerson2 = "PrintProtocolForJuridicalPerson2";
        public const string PrintProtocolForJuridicalPersonPerm = "PrintProtocolForJuridicalPersonPerm";
        public const string PrintProtocolForPhysicalPerson = "PrintProtocolForPhysicalPerson";
        public const string PrintProtocolForPhysicalPerson2 = "PrintProtocolForPhysicalPerson2";
        public const string PrintProtocolForPhysicalPersonPerm = "PrintProtocolForPhysicalPersonPerm";
        /// <summary>
        /// The same name appears in ReportingPrintTypeConsts with .repx added; this one names the
        /// Word template and that one the XtraReports file, so the two must not be swapped.
        /// </summary>
        public const string PrintProtocolForPrivatePerson = "PrintProtocolForPrivatePerson";
        public const string PrintProtocolMoscowAuthorized = "PrintProtocolMoscowAuthorized";
        public const string PrintProtocolMoscowJuridical = "PrintProtocolMoscowJuridical";
        public const string PrintProtocolMoscowPhysical = "PrintProtocolMoscowPhysical";
        public const string PrintProtocolResolutionJur = "PrintProtocolResolutionJur";
        public const string PrintProtocolResolutionPhys = "PrintProtocolResolutionPhys";
        public const string PrintProtocolSakhalinJur = "PrintProtocolSakhalinJur";
        public const string PrintProtocolSakhalinPhys = "PrintProtocolSakhalinPhys";
        public const string PrintProtocolSamaraJur = "PrintProtocolSamaraJur";
        public const string PrintProtocolSamaraPhys = "PrintProtocolSamaraPhys";
        public const string PrintResolution = "PrintResolution";
        public const string PrintResolutionForJuridicalPerson2 = "PrintResolutionForJuridicalPerson2";
        public const string PrintResolutionForPhysicalPerson2 = "PrintResolutionForPhysicalPerson2";
        public const string PrintResolutionJuridicalPerson = "PrintResolutionJuridicalPerson";
        public const string PrintResolutionMoscowAuthorized = "PrintResolutionMoscowAuthorized";
        public const string PrintResolutionMoscowJuridical = "PrintResolutionMoscowJuridical";
        public const string PrintResolutionMoscowPhysical = "PrintResolutionMoscowPhysical";
        public const string PrintResolutionPhysicalPerm = "PrintResolutionPhysicalPerm";
    }

    /// <summary> Отчёты: имя шаблона (Excel или Word) в папке шаблонов. </summary>
    public static class ReportTemplateConsts
    {
        /// <summary>
        /// The extension is not part of these values, since a report template may be Excel or Word,
        /// so the code that opens it chooses it.
        /// </summary>
        public const string AdministrateViolationNotPay = "AdministrateViolationNotPay";
        public const string ControlViolations = "ControlViolations";
        public const string Deprivation = "Deprivation";
        public const string Penalty = "Penalty";
        public const string PenaltyHalfSum = "PenaltyHalfSum";
        public const string RegisterAdministrativeAdmonishment = "RegisterAdministrativeAdmonishment";
        public const string RegisterAdministrativePrescription = "RegisterAdministrativePrescription";
        public const string RegisterAdministrativePresentment = "RegisterAdministrativePresentment";
        public const string RegisterAdministrativeViolation = "RegisterAdministrativeViolation";
        /// <summary>
        /// Two separate templates exist for form 1-КЧ-6, this one and the Inspectorates variant
        /// below.
        /// </summary>
        public const string ReportKCH6 = "ReportKCH6";
        public const string ReportKCH6Inspectorates = "ReportKCH6Inspectorates";
        public const string WorkOnLineRegionReport = "WorkOnLineRegionReport";
        public const string WorkOnLineReport = "WorkOnLineReport";
        public const string WorkOnLineTaskReport = "WorkOnLineTaskReport";
    }

    /// <summary> Печатные формы XtraReports: имя файла отчёта в папке шаблонов отчётов. </summary>
    public static class ReportingPrintTypeConsts
    {
        /// <summary>
        /// These values already include .repx, so appending an extension would break the file name.
        /// </summary>
        public const string PrintProtocolForPrivatePerson = "PrintProtocolForPrivatePerson.repx";
        public const string PrintProtocolForJuridicalPerson = "PrintProtocolForJuridicalPerson.repx";
    }
}
