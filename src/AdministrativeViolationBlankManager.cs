/*
 * Static entry points that send administrative-violation documents (protocols, resolutions,
 * prescriptions, certificates and statements) to one of three renderers for printing. Most methods
 * return silently when their main data argument is null. Where a method checks templatesType, the
 * value "0" routes to AdministrativeViolationBlankReportingManager, which gets no removeCommas or
 * templatesType. Other values route to AdministrativeViolationBlankWordManager, which receives
 * both flags. The Moscow-style methods create a new AdministrativeViolationMoscowWordManager for
 * each call, and the statement and cessation methods choose its routine from person.PersonGroup_Id
 * and isOfficial; the class keeps no fields, so calls need no particular order.
 */
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using SMEVServiceLicense;
using System.Collections.Generic;
using System.Drawing;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static class AdministrativeViolationBlankManager
    {
        /// <summary>
        /// Prints a physical-person protocol from the view; a null item prints nothing.
        /// templatesType is compared by exact string equality, so "0" picks the reporting renderer,
        /// while anything else, including null or " 0", goes to the Word renderer.
        /// </summary>
        public static void PrintProtocolPhysical(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            if (item != null)
            {
				if (templatesType == "0")
                {
                    AdministrativeViolationBlankReportingManager.PrintProtocolPhysical(item);
                }
                else
                {
					AdministrativeViolationBlankWordManager.PrintProtocolPhysical(item, removeCommas, templatesType);
				}
            }
        }

        /// <summary>
        /// Always goes to the Word renderer; templatesType is not checked, so "0" is passed on to
        /// it unchanged.
        /// </summary>
        public static void PrintProtocolPhysical2(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            if (item != null)
            {
                AdministrativeViolationBlankWordManager.PrintProtocolPhysical2(item, removeCommas, templatesType);
            }
        }

        /// <summary>
        /// The "0" branch calls the same reporting method as PrintProtocolPhysical, so Perm output
        /// differs only when another template type sends it to the Word renderer's Perm routine.
        /// </summary>
        public static void PrintProtocolPhysicalPerm(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            if (item != null)
            {
				if (templatesType == "0")
				{
					AdministrativeViolationBlankReportingManager.PrintProtocolPhysical(item);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintProtocolPhysicalPerm(item, removeCommas, templatesType);
				}
			}
        }

        /// <summary>
        /// Word-only, like PrintProtocolPhysical2; the only check is that item is not null.
        /// </summary>
        public static void PrintCertificateAboutOperationBan(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
			if (item != null)
			{
				AdministrativeViolationBlankWordManager.PrintCertificateAboutOperationBan(item, removeCommas, templatesType);
			}
		}

        /// <summary>
        /// Same null guard and "0" split as PrintProtocolPhysical, applied to the juridical
        /// protocol.
        /// </summary>
        public static void PrintProtocolJuridical(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
			if (item != null)
			{
				if (templatesType == "0")
				{
					AdministrativeViolationBlankReportingManager.PrintProtocolJuridical(item);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintProtocolJuridical(item, removeCommas, templatesType);
				}
			}
        }

        /// <summary>
        /// For "0" this falls back to the ordinary juridical reporting method, so only the Word
        /// path has a Perm-specific layout.
        /// </summary>
        public static void PrintProtocolJuridicalPerm(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
			if (item != null)
			{
				if (templatesType == "0")
				{
					AdministrativeViolationBlankReportingManager.PrintProtocolJuridical(item);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintProtocolJuridicalPerm(item, removeCommas, templatesType);
				}
			}
        }

        /// <summary>
        /// Unlike the other split methods, this one lists the Word cases instead of the reporting
        /// one.
        /// </summary>
        public static void PrintProtocolJuridical2(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
			if (item != null)
			{
				// Only "1" and "2" reach the Word renderer; "0", null, "3" or any other value
				// falls to the reporting renderer. For example, templatesType "3" goes to the
				// reporting renderer here but would reach the Word renderer in
				// PrintProtocolJuridical.
				if (templatesType == "1" || templatesType == "2")
				{
					AdministrativeViolationBlankWordManager.PrintProtocolJuridical2(item, removeCommas, templatesType);
				}
				else
				{
					AdministrativeViolationBlankReportingManager.PrintProtocolJuridical(item);
				}
			}
        }

        /// <summary>
        /// Works on the AdministrativeViolation entity rather than the view. IDPersonType and
        /// person are forwarded to both renderers. inspectorateAddress and inspectorateId default
        /// to null and are passed only on the Word path, so the reporting renderer never sees them.
        /// </summary>
        public static void PrintResolution(Core.Data.AdministrativeViolation item, long IDPersonType, Person person, bool removeCommas, string templatesType,
			string inspectorateAddress = null, long? inspectorateId = null)
        {
            if (item != null)
            {
				if (templatesType == "0")
				{
					AdministrativeViolationBlankReportingManager.PrintResolution(item, IDPersonType, person);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintResolution(item, IDPersonType, person, removeCommas, templatesType, inspectorateAddress, inspectorateId);
				}
			}
        }

        /// <summary>
        /// Word-only print of an issued resolution. sd, resolution, the KBK string,
        /// inspectorateAddress and payeesBank all go straight to the Word renderer; none of them is
        /// checked here, and these last two parameters have no defaults.
        /// </summary>
        public static void PrintIssuedResolution(Core.Data.AdministrativeViolation item, long IDPersonType, Person person,
            SpecialDocument sd, string KBKForAdministrateViolation, SpecialDocument resolution, bool removeCommas, string templatesType,
			string inspectorateAddress, string payeesBank)
        {
			if (item != null)
			{
				AdministrativeViolationBlankWordManager.PrintIssuedResolution(item, IDPersonType, person, sd, KBKForAdministrateViolation, resolution, removeCommas,
					templatesType, inspectorateAddress, payeesBank);
			}
		}

        /// <summary>
        /// Takes a PhysicalPerson instead of the general Person and forwards everything to the Word
        /// renderer. The optional address and inspectorate id stay null unless the caller supplies
        /// them.
        /// </summary>
        public static void PrintResolutionPhysical2(Core.Data.AdministrativeViolation item, long IDPersonType, Core.Data.PhysicalPerson person, SpecialDocument sd, string KBKForAdministrateViolation,
            SpecialDocument resolution, bool removeCommas, string templatesType, string inspectorateAddress = null, long? inspectorateId = null)
        {
			if (item != null)
			{
				AdministrativeViolationBlankWordManager.PrintResolutionPhysical2(item, IDPersonType, person, sd, KBKForAdministrateViolation, resolution, removeCommas,
					templatesType, inspectorateAddress, inspectorateId);
			}
        }

        /// <summary>
        /// Before printing, this method loads one option from storage.
        /// </summary>
        public static void PrintResolutionJuridical2(Core.Data.AdministrativeViolation item, long IDPersonType, Core.Data.JuridicalPerson person, SpecialDocument sd,
            string KBKForAdministrateViolation, SpecialDocument resolution, bool removeCommas, string templatesType, string inspectorateAddress = null, long? inspectorateId = null)
        {
			if (item != null)
			{
				// Declared outside the using block so the value stays in scope for the print call
				// after the unit of work is disposed.
				Option inspector_metrologistic;
				using (UnitOfWork unitOfWork = new UnitOfWork(false))
				{
					// The option is read for the given inspectorate, or for
					// Current.Inspectorate_Id when inspectorateId is null. The key is
					// SpecialDocumentOption.Inspector_Metrologistic cast to long. Example: with
					// inspectorateId null, the Current inspectorate's option is read.
					inspector_metrologistic = new OptionDAO(unitOfWork).Get(inspectorateId.HasValue ? inspectorateId.Value : Current.Inspectorate_Id,
						(long)SpecialDocumentOption.Inspector_Metrologistic
					);
				}

				// The loaded option goes to the Word renderer along with the original nullable
				// inspectorateId, not the resolved fallback id.
				AdministrativeViolationBlankWordManager.PrintResolutionJuridical2(item, IDPersonType, person, sd, KBKForAdministrateViolation, resolution, removeCommas,
					templatesType, inspector_metrologistic, inspectorateAddress, inspectorateId);
			}
        }

        /// <summary>
        /// Creates a fresh Moscow renderer per call and passes the bill supplier id and KBK string
        /// unchanged; a null item skips both creation and printing.
        /// </summary>
        public static void PrintResolutionMoscow(Core.Data.AdministrativeViolation item, long IDPersonType, Person person, Core.Data.PersonView personView,
            string billSupplierBillID, string templatesType, string kbkForAdministrateViolation, long? inspectorateId = null)
        {
            if (item != null)
            {
                AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
                administrativeViolationMoscowWordManager.PrintResolutionMoscow(item, IDPersonType, person, personView, billSupplierBillID, templatesType, kbkForAdministrateViolation, inspectorateId);
            }
        }
        /// <summary>
        /// Same pattern as PrintResolutionMoscow without payment data; only item is null-checked,
        /// and person and personView are passed as given.
        /// </summary>
        public static void PrintProtocolMoscow(Core.Data.AdministrativeViolation item, long IDPersonType, Person person, Core.Data.PersonView personView, string templatesType, long? inspectorateId = null)
        {
            if (item != null)
            {
                AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
                administrativeViolationMoscowWordManager.PrintProtocolMoscow(item, IDPersonType, person, personView, templatesType, inspectorateId);
            }
        }

        /// <summary>
        /// Perm resolution. For "0" it reuses the ordinary reporting resolution method. Otherwise
        /// the Word renderer's Perm routine receives inspectorateId but no inspectorate address.
        /// </summary>
        public static void PrintResolutionPerm(Core.Data.AdministrativeViolation item, long IDPersonType, Person person, bool removeCommas, string templatesType,
			long? inspectorateId = null)
        {
            if (item != null)
            {
				if (templatesType == "0")
				{
					AdministrativeViolationBlankReportingManager.PrintResolution(item, IDPersonType, person);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintResolutionPerm(item, IDPersonType, person, removeCommas, templatesType, inspectorateId);
				}
			}
        }

        /// <summary>
        /// Prescription print with the usual "0" split. Only the reporting path receives
        /// IDPersonType and person; the Word path gets just the item and the two flags.
        /// </summary>
        public static void PrintPrescription(Core.Data.AdministrativePrescription item, long IDPersonType, Person person, bool removeCommas, string templatesType)
        {
            if (item != null)
            {
				if (templatesType == "0")
				{
					AdministrativeViolationBlankReportingManager.PrintPrescription(item, IDPersonType, person);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintPrescription(item, removeCommas, templatesType);
                }
			}
        }

        /// <summary>
        /// No null test here; a new Moscow renderer is created and every argument goes straight to
        /// it.
        /// </summary>
        public static void PrintPersonPrescription(Core.Data.AdministrativePrescription prescription, Core.Data.PersonView organization, Inspector inspector, Inspectorate inspectorate, string templatesType)
        {
            AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
            administrativeViolationMoscowWordManager.PrintPersonPrescription(prescription, organization, inspector, inspectorate, templatesType);
        }

        /// <summary>
        /// Like PrintPersonPrescription, this forwards without any guard. The view comes first,
        /// then the violation, inspectorate and inspector, in the order the Moscow renderer takes
        /// them.
        /// </summary>
        public static void PrintForeignerExplanationMoscow(Core.Data.PersonView person, Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
            administrativeViolationMoscowWordManager.PrintForeignerExplanationMoscow(person, violation, inspectorate, inspector, templatesType);
        }

        /// <summary>
        /// Prints a combined protocol and resolution; it needs both the view and the entity for the
        /// same case, and it prints nothing if either is null.
        /// </summary>
        public static void PrintProtocolResolutionPhysical(Core.Data.AdministrativeViolationView administrativeViolationView, Core.Data.AdministrativeViolation administrativeViolation,
			long IDPersonType, Person person, bool removeCommas, string templatesType, string inspectorateAddress = null, long? inspectorateId = null)
        {
			if (administrativeViolationView != null && administrativeViolation != null)
			{
				AdministrativeViolationBlankWordManager.PrintProtocolResolutionPhysical(administrativeViolationView, administrativeViolation, IDPersonType, person, removeCommas,
					templatesType, inspectorateAddress, inspectorateId);
			}
        }

        /// <summary>
        /// Juridical counterpart of PrintProtocolResolutionPhysical with the same double null
        /// guard. It calls the Word renderer's method whose name is shortened to Jur.
        /// </summary>
        public static void PrintProtocolResolutionJuridical(Core.Data.AdministrativeViolationView administrativeViolationView, Core.Data.AdministrativeViolation administrativeViolation,
			long IDPersonType, Person person, bool removeCommas, string templatesType, string inspectorateAddress = null, long? inspectorateId = null)
		{
			if (administrativeViolationView != null && administrativeViolation != null)
			{
				AdministrativeViolationBlankWordManager.PrintProtocolResolutionJur(administrativeViolationView, administrativeViolation, IDPersonType, person, removeCommas,
					templatesType, inspectorateAddress, inspectorateId);
			}
		}

		/// <summary>
		/// Word-only. Only violationView and violation are null-checked; person and inspectorate
		/// are passed as given.
		/// </summary>
		public static void PrintDecisionSakh(Core.Data.AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation,
			Core.Data.PersonView person, Inspectorate inspectorate, string templatesType)
		{
			if (violationView != null && violation != null)
			{
				AdministrativeViolationBlankWordManager.PrintDecisionSakh(violationView, violation, person, inspectorate, templatesType);
			}
		}

		/// <summary>
		/// Also passes a ready-made QR bitmap and a dictionary of payment details to the Word
		/// renderer, which receives them as given.
		/// </summary>
		public static void PrintDecisionSamara(Core.Data.AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation,
			Core.Data.PersonView person, Inspectorate inspectorate, string templatesType, Bitmap qrCode, Dictionary<string, string> dictionaryPaymentInfo)
		{
			if (violationView != null && violation != null)
			{
				AdministrativeViolationBlankWordManager.PrintDecisionSamara(violationView, violation, person, inspectorate, templatesType, qrCode, dictionaryPaymentInfo);
			}
		}

		/// <summary>
		/// After the view and entity guard, the person's IsPhysical flag picks between the physical
		/// and juridical Samara protocol templates.
		/// </summary>
		public static void PrintProtocolSamara(Core.Data.AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation,
			Core.Data.PersonView person, Inspectorate inspectorate, string templatesType)
		{
			if (violationView != null && violation != null)
			{
				if (person.IsPhysical)
				{
					AdministrativeViolationBlankWordManager.PrintProtocolSamaraPhys(violationView, violation, person, inspectorate, templatesType);
				}
				else
				{
					AdministrativeViolationBlankWordManager.PrintProtocolSamaraJur(violationView, violation, person, inspectorate, templatesType);
				}
			}
		}

		/// <summary>
		/// Word-only Sakh protocol, guarded like PrintDecisionSakh.
		/// </summary>
		public static void PrintProtocolSakh(Core.Data.AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation,
			Core.Data.PersonView person, Inspectorate inspectorate, string templatesType)
		{
			if (violationView != null && violation != null)
			{
				AdministrativeViolationBlankWordManager.PrintProtocolSakh(violationView, violation, person, inspectorate, templatesType);
			}
		}

        /// <summary>
        /// Prints only when both person and violation are present; inspectorate, inspector and the
        /// documents string are not checked.
        /// </summary>
        public static void PrintPersonInformationProvisionStatement(Core.Data.PersonView person, Inspectorate inspectorate, Inspector inspector,
            Core.Data.AdministrativeViolation violation, string documents, string templatesType)
        {
            if (person != null && violation != null)
            {
                AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
                administrativeViolationMoscowWordManager.PrintPersonInformationProvisionStatement(person, inspectorate, inspector, violation, documents, templatesType);
            }
        }

        /// <summary>
        /// The routine is chosen from PersonGroup_Id; the Moscow renderer is created before the
        /// switch, even when no case matches.
        /// </summary>
        public static void PrintPersonJurisdictionStatement(Core.Data.PersonView person, bool isOfficial, Inspectorate inspectorate, Inspector inspector,
            Core.Data.AdministrativeViolation violation, string templatesType)
        {
            AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
            switch (person.PersonGroup_Id)
            {
                // Group 1 splits on isOfficial. false gives the physical-person statement, and
                // true gives the official-person statement.
                case 1:
                    if (!isOfficial)
                        administrativeViolationMoscowWordManager.PrintPhysicalPersonJurisdictionStatement(person, inspectorate, inspector, violation, templatesType);
                    else
                        administrativeViolationMoscowWordManager.PrintOfficialPersonJurisdictionStatement(person, inspectorate, inspector, violation, templatesType);
                    break;
                // Group 2 has one juridical routine, and isOfficial is ignored. Any PersonGroup_Id
                // other than 1 or 2, such as 3, matches no case and prints nothing.
                case 2:
                    administrativeViolationMoscowWordManager.PrintJuridicalPersonJurisdictionStatement(person, inspectorate, inspector, violation, templatesType);
                    break;
            }
        }

        /// <summary>
        /// Same group and isOfficial routing as PrintPersonJurisdictionStatement, applied to the
        /// admissibility statement.
        /// </summary>
        public static void PrintPersonJurisdictionAdmissibilityStatement(Core.Data.PersonView person, bool isOfficial, Inspectorate inspectorate, Inspector inspector,
            Core.Data.AdministrativeViolation violation, string templatesType)
        {
            AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
            switch (person.PersonGroup_Id)
            {
                case 1:
                    if (!isOfficial)
                        administrativeViolationMoscowWordManager.PrintPhysicalPersonJurisdictionAdmissibilityStatement(person, inspectorate, inspector, violation, templatesType);
                    else
                        administrativeViolationMoscowWordManager.PrintOfficialPersonJurisdictionAdmissibilityStatement(person, inspectorate, inspector, violation, templatesType);
                    break;
                case 2:
                    administrativeViolationMoscowWordManager.PrintJuridicalPersonJurisdictionAdmissibilityStatement(person, inspectorate, inspector, violation, templatesType);
                    break;
            }
        }

        /// <summary>
        /// Same routing for the production cessation protocol. Here the test is written as
        /// isOfficial rather than !isOfficial, but the mapping is the same: true gives official and
        /// false gives physical.
        /// </summary>
        public static void PrintPersonProductionCessationProtocol(Core.Data.PersonView person, bool isOfficial, Inspectorate inspectorate, Inspector inspector,
            Core.Data.AdministrativeViolation violation, string templatesType)
        {
            AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
            switch (person.PersonGroup_Id)
            {
                // These renderer methods take violation before inspectorate and inspector, unlike
                // the jurisdiction statements, so any change to argument order has to follow each
                // call's own signature.
                case 1:
                    if (isOfficial)
                        administrativeViolationMoscowWordManager.PrintOfficialPersonProductionCessationProtocol(person, violation, inspectorate, inspector, templatesType);
                    else
                        administrativeViolationMoscowWordManager.PrintPhysicalPersonProductionCessationProtocol(person, violation, inspectorate, inspector, templatesType);
                    break;
                case 2:
                    administrativeViolationMoscowWordManager.PrintJuridicalPersonProductionCessationProtocol(person, violation, inspectorate, inspector, templatesType);
                    break;
            }
        }

        /// <summary>
        /// Admonishment variant of the cessation protocol, with the same group 1 and 2 routing.
        /// Other group ids silently print nothing.
        /// </summary>
        public static void PrintPersonProductionCessationAdmonishmentProtocol(Core.Data.PersonView person, bool isOfficial, Inspectorate inspectorate, Inspector inspector,
            Core.Data.AdministrativeViolation violation, string templatesType)
        {
            AdministrativeViolationMoscowWordManager administrativeViolationMoscowWordManager = new AdministrativeViolationMoscowWordManager();
            switch (person.PersonGroup_Id)
            {
                case 1:
                    if (isOfficial)
                        administrativeViolationMoscowWordManager.PrintOfficialPersonProductionCessationAdmonishmentProtocol(person, violation, inspectorate, inspector, templatesType);
                    else
                        administrativeViolationMoscowWordManager.PrintPhysicalPersonProductionCessationAdmonishmentProtocol(person, violation, inspectorate, inspector, templatesType);
                    break;
                case 2:
                    administrativeViolationMoscowWordManager.PrintJuridicalPersonProductionCessationAdmonishmentProtocol(person, violation, inspectorate, inspector, templatesType);
                    break;
            }
        }
    }
}
