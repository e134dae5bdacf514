/*
 * Prints an administrative prescription: opens Word, loads the template for the print type, fills
 * its bookmarks from the prescription and releases Word in a finally block, also on an early
 * return or an error. The person type decides the source of the name-and-address text: physical
 * and juridical persons are loaded by Person_Id, while an individual entrepreneur or an official
 * uses the workplace fields. That text is spread over three bookmarks. The Moscow variant also
 * writes month names, the hour and minute, the juridical representative, and up to 54 rows of
 * objects with their violation types. In service mode errors become a new exception with a fixed
 * message; otherwise they are shown to the user.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.Core.Data.Consts;
using Nomenclature = IS.DaldeNia.Core.Data.Nomenclature;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.UI.Equipment;
using IS.DaldeNia.UI.Attraction;
using System.Windows;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Payment;
using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.UI.GISGMP;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// When templatesType is "2" and no template document was obtained, the method returns
        /// without writing anything; the finally block still releases Word.
        /// </summary>
        public static void PrintPrescription(AdministrativePrescription item, bool removeCommas, string templatesType)
        {
            object wordObject = null;
            object objDocument = null;
            try
            {
                wordObject = WordHelper.OpenWorkbook();
                // wordObject is passed by ref, so the finally block releases whatever instance
                // GetDoc leaves in it.
                objDocument = WordHelper.GetDoc(PrintTypeConsts.PrintPrescription, ref wordObject, null, true);
                if ((templatesType == "2") && (objDocument == null))
                    return;

                var fullAddress = string.Empty;
                // Physical and juridical persons require Person_Id to have a value, because .Value
                // is read. Any person type outside the four listed leaves fullAddress empty.
                if (item.TypePerson.Id == PlatformPersonTypeConsts.PhysicalPerson)
                {
                    var personDAO = new PhysicalPersonDAO(new UnitOfWork(false));
                    var pp = personDAO.GetById(item.Person_Id.Value);
                    fullAddress = string.Format("{0} {1}", pp.Name, pp.FullAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }
                else if (item.TypePerson.Id == PlatformPersonTypeConsts.PhysicalPerson_IP)
                {
                    fullAddress = string.Format("{0} {1} {2}", item.WorkplaceName, item.WorkplacePosition, item.WorkplaceAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }
                else if (item.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                {
                    fullAddress = string.Format("{0} {1} {2}", item.WorkplaceName, item.WorkplacePosition, item.WorkplaceAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }
                else if (item.TypePerson.Id == PlatformPersonTypeConsts.JuridicalPerson)
                {
                    var personDAO = new JuridicalPersonDAO(new UnitOfWork(false));
                    var pp = personDAO.GetById(item.Person_Id.Value);
                    fullAddress = string.Format("{0} {1}", pp.Name, pp.FullAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }

                // Each remainder becomes the input for the next bookmark, so the name and address
                // flow over PERSONNAMEADDRESS1 to PERSONNAMEADDRESS3, with 70 passed as the width
                // each time.
                WordHelper.SetTemplate(objDocument, wordObject, "PERSONNAMEADDRESS1", ReportHelper.GetFirstTillWhitespace(fullAddress, 70));
                var item1 = ReportHelper.GetRestFromWhitespace(fullAddress, 70, 0);
                WordHelper.SetTemplate(objDocument, wordObject, "PERSONNAMEADDRESS2", ReportHelper.GetFirstTillWhitespace(item1, 70));
                var item2 = ReportHelper.GetRestFromWhitespace(item1, 70, 0);
                WordHelper.SetTemplate(objDocument, wordObject, "PERSONNAMEADDRESS3", ReportHelper.GetFirstTillWhitespace(item2, 70));

                WordHelper.SetTemplate(objDocument, wordObject, "PUNKT1", " ");
                WordHelper.SetTemplate(objDocument, wordObject, "VIOLATION1", item.Violation);
                // Null dates format to an empty string; day and month are two-digit numbers here.
                WordHelper.SetTemplate(objDocument, wordObject, "SROK1", string.Format("{0:dd.MM.yyyy}", item.PerfomanceDate));
                WordHelper.SetTemplate(objDocument, wordObject, "INSPECTORATENAME", item.Inspectorate);
                WordHelper.SetTemplate(objDocument, wordObject, "DAY1", string.Format("{0:dd}", item.PrescriptionCreatingDate));
                WordHelper.SetTemplate(objDocument, wordObject, "MONTH1", string.Format("{0:MM}", item.PrescriptionCreatingDate));
                // Substring(1) keeps only the last digit of the two-digit year, so 2024 gives "24"
                // and then "4". A null date writes an empty string.
                WordHelper.SetTemplate(objDocument, wordObject, "YEAR1", item.PrescriptionCreatingDate.HasValue ? string.Format("{0:yy}", item.PrescriptionCreatingDate).Substring(1) : "");
                WordHelper.SetTemplate(objDocument, wordObject, "INSPECTORNAME", item.PrescriptionCreatingName);
                WordHelper.SetTemplate(objDocument, wordObject, "DAY2", string.Format("{0:dd}", item.PrescriptionReceiptDate));
                WordHelper.SetTemplate(objDocument, wordObject, "MONTH2", string.Format("{0:MM}", item.PrescriptionReceiptDate));
                WordHelper.SetTemplate(objDocument, wordObject, "YEAR2", item.PrescriptionReceiptDate.HasValue ? string.Format("{0:yy}", item.PrescriptionReceiptDate).Substring(1) : "");
                // POST and PUNKT1 are always written as a single space.
                WordHelper.SetTemplate(objDocument, wordObject, "POST",  " ");
                WordHelper.SetTemplate(objDocument, wordObject, "NOTE1", ReportHelper.GetFirstTillWhitespace(item.PrescriptionExecutionNote, 70));
                WordHelper.SetTemplate(objDocument, wordObject, "NOTE2", ReportHelper.GetRestFromWhitespace(item.PrescriptionExecutionNote, 70,70));
                // The third date is the moment of printing, not a stored date; its year is cut to
                // one digit in the same way.
                WordHelper.SetTemplate(objDocument, wordObject, "DAY3", string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(objDocument, wordObject, "MONTH3", string.Format("{0:MM}", DateTime.Now));
                WordHelper.SetTemplate(objDocument, wordObject, "YEAR3", string.Format("{0:yy}", DateTime.Now).Substring(1));

            }
            catch (Exception ex)
            {
                // In service mode the original exception is not rethrown; it reaches only the
                // message box in interactive mode.
                if (WordHelper.IsService)
                    throw new Exception("Ошибка при заполнении протокола для ЮЛ.");
                else
                    MdiManager.ShowMessage("Ошибка при заполнении протокола для ЮЛ.", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(wordObject, objDocument);
            }
        }


        /// <summary>
        /// Like PrintPrescription, with written month names, hour and minute, representative
        /// bookmarks and a numbered violation list. For a juridical person, the caller's person
        /// must be a JuridicalPerson, because its Name is read through an as-cast. For a physical
        /// person, the parameter is replaced with the record loaded by Person_Id.
        /// </summary>
        public static void PrintPrescriptionMoscow(AdministrativePrescription item, long IDPersonType, Platform.Core.Data.Person person, bool removeCommas, string templatesType)
        {
            object wordObject = null;
            object objDocument = null;
            try
            {
                wordObject = WordHelper.OpenWorkbook();
                objDocument = WordHelper.GetDoc(PrintTypeConsts.PrintPrescriptionMoscow, ref wordObject, null, true);
                if ((templatesType == "2") && (objDocument == null))
                    return;
                
                var fullAddress = string.Empty;
                if (item.TypePerson.Id == PlatformPersonTypeConsts.PhysicalPerson)
                {
                    var personDAO = new PhysicalPersonDAO(new UnitOfWork(false));
                    person = personDAO.GetById(item.Person_Id.Value);
                    fullAddress = string.Format("{0} {1}", (person as PhysicalPerson).Name, person.FullAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }
                else if (item.TypePerson.Id == PlatformPersonTypeConsts.PhysicalPerson_IP)
                {
                    fullAddress = string.Format("{0} {1} {2}", item.WorkplaceName, item.WorkplacePosition, item.WorkplaceAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }
                else if (item.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                {
                    fullAddress = string.Format("{0} {1} {2}", item.WorkplaceName, item.WorkplacePosition, item.WorkplaceAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);
                }
                else if (item.TypePerson.Id == PlatformPersonTypeConsts.JuridicalPerson)
                {
                    var personDAO = new JuridicalPersonDAO(new UnitOfWork(false));
                    var jp = personDAO.GetById(item.Person_Id.Value);
                    // The name and address here come from the person argument; the loaded record
                    // jp supplies the representative and name bookmarks below.
                    fullAddress = string.Format("{0} {1}", (person as JuridicalPerson).Name, person.FullAddress);
                    fullAddress = ReportHelper.RemoveCommas(fullAddress, removeCommas);

                    // The representative's name parts are joined with spaces. JuridicalNameAndEmp
                    // adds ", " and the entity name after them.
                    WordHelper.SetTemplate(objDocument, wordObject, "EmpoweredName", 
                        jp.EmpoweredSurname + " " + jp.EmpoweredFirstname + " " + jp.EmpoweredMiddlename);
                    WordHelper.SetTemplate(objDocument, wordObject, "JuridicalName",
                        string.Format("{0}", jp.Name != null ? jp.Name : ""));
                    WordHelper.SetTemplate(objDocument, wordObject, "JuridicalNameAndEmp", jp.EmpoweredSurname + " "
                        + jp.EmpoweredFirstname + " " + jp.EmpoweredMiddlename + ", " + jp.Name);
                }

                WordHelper.SetTemplate(objDocument, wordObject, "PERSONNAMEADDRESS1", ReportHelper.GetFirstTillWhitespace(fullAddress, 70));
                var item1 = ReportHelper.GetRestFromWhitespace(fullAddress, 70, 0);
                WordHelper.SetTemplate(objDocument, wordObject, "PERSONNAMEADDRESS2", ReportHelper.GetFirstTillWhitespace(item1, 70));
                var item2 = ReportHelper.GetRestFromWhitespace(item1, 70, 0);
                WordHelper.SetTemplate(objDocument, wordObject, "PERSONNAMEADDRESS3", ReportHelper.GetFirstTillWhitespace(item2, 70));

                WordHelper.SetTemplate(objDocument, wordObject, "PUNKT1", " ");
                WordHelper.SetTemplate(objDocument, wordObject, "VIOLATION1", item.Violation);
                WordHelper.SetTemplate(objDocument, wordObject, "SROK1", string.Format("{0:dd.MM.yyyy}", item.PerfomanceDate));
                WordHelper.SetTemplate(objDocument, wordObject, "INSPECTORATENAME", item.Inspectorate);
                WordHelper.SetTemplate(objDocument, wordObject, "DAY1", string.Format("{0:dd}", item.PrescriptionCreatingDate));
                // Months are written as text through DateHelper. HOUR has no zero padding, so 9
                // o'clock gives "9", while MIN is always two digits. Years keep both digits here.
                WordHelper.SetTemplate(objDocument, wordObject, "MONTH1", item.PrescriptionCreatingDate.HasValue ? DateHelper.GetStringMonth((int)item.PrescriptionCreatingDate.Value.Month) : "");
                WordHelper.SetTemplate(objDocument, wordObject, "YEAR1", string.Format("{0:yy}", item.PrescriptionCreatingDate));
                WordHelper.SetTemplate(objDocument, wordObject, "HOUR", item.PrescriptionCreatingDate.HasValue ? item.PrescriptionCreatingDate.Value.Hour.ToString() : "");
                WordHelper.SetTemplate(objDocument, wordObject, "MIN",
                    string.Format("{0:mm}", item.PrescriptionCreatingDate));
                WordHelper.SetTemplate(objDocument, wordObject, "DAY2", string.Format("{0:dd}", item.PrescriptionReceiptDate));
                WordHelper.SetTemplate(objDocument, wordObject, "MONTH2", item.PrescriptionReceiptDate.HasValue ? DateHelper.GetStringMonth((int)item.PrescriptionReceiptDate.Value.Month) : "");
                WordHelper.SetTemplate(objDocument, wordObject, "YEAR2", string.Format("{0:yy}", item.PrescriptionReceiptDate));
                WordHelper.SetTemplate(objDocument, wordObject, "NOTE1", ReportHelper.GetFirstTillWhitespace(item.PrescriptionExecutionNote, 70));
                WordHelper.SetTemplate(objDocument, wordObject, "NOTE2", ReportHelper.GetRestFromWhitespace(item.PrescriptionExecutionNote, 70,70));
                WordHelper.SetTemplate(objDocument, wordObject, "DAY3", string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(objDocument, wordObject, "MONTH3", DateHelper.GetStringMonth((int)DateTime.Now.Month));
                WordHelper.SetTemplate(objDocument, wordObject, "YEAR3", string.Format("{0:yy}", DateTime.Now));

                // The template has 54 numbered row slots. Each violation type of each object fills
                // one slot, and every slot left over is blanked.
                var obj = item.PrescriptionObjectViolation;
                var counter = 0;
                // Example: two objects, the first with two types and the second with one. Slots 1
                // and 2 get "1/1" and "1/2", slot 3 gets "2/1", and slots 4 to 54 are blanked.
                for (int i = 1; i <= 54; i++)
                {
                    counter++;
                    if (counter <= item.PrescriptionObjectViolation.Count)
                    {
                        // The collection is enumerated again on every pass, and the element at
                        // position counter - 1 is taken.
                        var v = obj.ToArray()[counter - 1];
                        for (int h = 0; h < v.ViolationType.Count; h++)
                        {
                            // Row text is Grz, Mark, Name and the violation type's name, separated
                            // by spaces. The p slot holds "object number/type number".
                            WordHelper.SetTemplate(objDocument, wordObject, string.Format("Prescription{0}", i), v.Grz + " " + v.Mark + " " + v.Name + " " + v.ViolationType.ToArray()[h].Name);
                            WordHelper.SetTemplate(objDocument, wordObject, string.Format("p{0}", i), string.Format("{0}/{1}", counter, h + 1));
                            i++;
                        }
                        // Undoes the last inner increment so the outer i++ lands on the next free
                        // slot. An object with no violation types therefore takes no slot, but its
                        // number is still used up by counter.
                        i--;
                    }
                    else
                    {
                        // Blanks slots past the last object so no template placeholders remain.
                        WordHelper.SetTemplate(objDocument, wordObject, string.Format("Prescription{0}", i), " ");
                        WordHelper.SetTemplate(objDocument, wordObject, string.Format("p{0}", i), "");
                    }
                }
                WordHelper.SetTemplate(objDocument, wordObject, "PLACE", item.PrescriptionCreatingPlace);
                WordHelper.SetTemplate(objDocument, wordObject, "ActivityType", item.ActivityType);
                // Position and recipient are concatenated with no space between them.
                WordHelper.SetTemplate(objDocument, wordObject, "RecivedName", item.EmpoweredPersonPosition + item.Recipient);
                WordHelper.SetTemplate(objDocument, wordObject, "InspectorName", item.PrescriptionCreatingPost + " " + item.PrescriptionCreatingName);
                WordHelper.SetTemplate(objDocument, wordObject, "ActivityType", item.EmpoweredPersonPosition);
                WordHelper.SetTemplate(objDocument, wordObject, "ActivityType", item.EmpoweredPersonPosition);                        
             }
            catch (Exception ex)
            {
                if (WordHelper.IsService)
                    throw new Exception("Ошибка при заполнении предписания для ЮЛ.");
                else
                    MdiManager.ShowMessage("Ошибка при заполнении предписания для ЮЛ.", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(wordObject, objDocument);
            }
        }
    }
}
