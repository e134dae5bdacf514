/*
 * Shows one person's operations as tabs of a single form: each tab holds a list control whose view
 * model is built from that control and the person, and the page argument decides which tab starts
 * selected.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.WinControls;

namespace IS.DaldeNia
{
    /// <summary>
    /// Карточка лица (замена карточки основной программы): закладки со списками операций лица, которые даёт модуль.
    /// </summary>
    public class PersonCardForm : Form
    {
        private readonly TabControl tcOperations = new TabControl { Dock = DockStyle.Fill };

        public PersonCardForm(PersonView person, PersonOperationPage page)
        {
            // Only the person's Name is read here; the whole object goes to each view model.
            Text = "Карточка лица: " + person.Name;
            Width = 1000;
            Height = 600;
            Controls.Add(tcOperations);

            // The view model receives the control it drives, so it is created after the control
            // and then assigned back to it.
            var violation = new AdministrativeViolationDataWinControl();
            violation.ViewModel = new AdministrativeViolationDataViewModel(violation, person);
            AddPage("Протоколы", violation, page == PersonOperationPage.Violation);

            var presentment = new PresentmentDataWinControl();
            presentment.ViewModel = new PresentmentDataViewModel(presentment, person);
            AddPage("Представления", presentment, page == PersonOperationPage.AdministrativePresentment);

            var prescription = new AdministrativePrescriptionDataWinControl();
            prescription.ViewModel = new AdministrativePrescriptionDataViewModel(prescription, person);
            AddPage("Предписания", prescription, page == PersonOperationPage.АдминистративныеПредписания);

            var admonishment = new AdministrativeAdmonishmentDataWinControl();
            admonishment.ViewModel = new AdministrativeAdmonishmentDataViewModel(admonishment, person);
            // The admonishment tab is never preselected; for a page that matches none of the three
            // checks, the first tab, Протоколы, stays selected.
            AddPage("Предостережения", admonishment, false);
        }

        private void AddPage(string caption, Control list, bool selected)
        {
            var tabPage = new TabPage(caption);
            list.Dock = DockStyle.Fill;
            tabPage.Controls.Add(list);
            tcOperations.TabPages.Add(tabPage);
            // The page is added to the tab control first, so that it can then be made the selected
            // tab.
            if (selected)
                tcOperations.SelectedTab = tabPage;
        }
    }
}
