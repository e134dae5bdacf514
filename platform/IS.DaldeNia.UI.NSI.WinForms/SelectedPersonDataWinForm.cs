/*
 * Dialog for choosing a physical or juridical person from the person directory. ShowSelect reads
 * an optional person type from the call's properties, sets _personFilter and disables the add
 * button of the other kind. RefreshPersons then loads every PersonView through the DAO, filters
 * it, sorts it by name and keeps it in _persons. FillData narrows a copy of _persons by the search
 * text into the grid. Choose stores SelectedPerson and closes with OK. The add and edit buttons
 * open edit forms whose callback reloads the list and focuses the returned item.
 */
namespace IS.DaldeNia.UI.NSI.WinForms
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts;
    using IS.DaldeNia.Core.Data.Consts.WorkOnLine;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    #endregion

    /// <summary>
    /// Форма выбора лица (физического или юридического) из справочника лиц: поиск по ФИО / наименованию,
    /// ИНН и адресу, добавление и изменение лица. Выбранное лицо передаётся вызывающему.
    /// Тип лица из параметров (WorkOnLinePersonTypeEnum) ограничивает список.
    /// </summary>
    public partial class SelectedPersonDataWinForm : AbstractWinForm, IExecutableDataForm<PersonView>
    {
        #region Fields

        /// <summary>
        /// Holds the filtered, name-sorted result of the last reload. Searching only ever builds
        /// copies of it.
        /// </summary>
        private List<PersonView> _persons = new List<PersonView>();

        /// <summary>
        /// Accepts every person by default. ShowSelect replaces it only when the properties carry a
        /// person type.
        /// </summary>
        private Func<PersonView, bool> _personFilter = x => true;

        #endregion

        #region Constructors

        public SelectedPersonDataWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>Выбранное лицо</summary>
        public PersonView SelectedPerson { get; private set; }

        #endregion

        #region IExecutableDataForm<PersonView> Members

        /// <summary>
        /// The callback runs only when the dialog closed with OK and a person was chosen.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<PersonView> afterExecuteAction, params object[] properties)
        {
            if (ShowSelect(properties) && afterExecuteAction != null)
            {
                afterExecuteAction(SelectedPerson);
            }
        }

        /// <summary>
        /// Same flow as the single-item variant, with the selection wrapped in a one-element list.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<PersonView> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            if (ShowSelect(properties) && afterExecuteAction != null)
            {
                afterExecuteAction(new List<PersonView> { SelectedPerson });
            }
        }

        #endregion

        #region Methods

        private bool ShowSelect(object[] properties)
        {
            // Null properties count as empty. The cast to nullable makes FirstOrDefault return
            // null when no person type is present, rather than the enum's default value.
            var personType = (properties ?? new object[0]).OfType<WorkOnLinePersonTypeEnum>().Cast<WorkOnLinePersonTypeEnum?>().FirstOrDefault();
            if (personType != null)
            {
                switch (personType.Value)
                {
                    case WorkOnLinePersonTypeEnum.Juridical:
                        _personFilter = x => !x.IsPhysical;
                        btnAddPhysical.Enabled = false;
                        Text = "Выбор юридического лица";
                        break;
                    case WorkOnLinePersonTypeEnum.IndividualBusinessman:
                        // An individual businessman is a physical person whose type id equals
                        // PhysicalPersonTypeConsts.IP.
                        _personFilter = x => x.IsPhysical && x.PhysicalPersonType_Id == PhysicalPersonTypeConsts.IP;
                        btnAddJuridical.Enabled = false;
                        Text = "Выбор индивидуального предпринимателя";
                        break;
                    // Any other type value limits the list to physical persons.
                    default:
                        _personFilter = x => x.IsPhysical;
                        btnAddJuridical.Enabled = false;
                        Text = "Выбор физического лица";
                        break;
                }
            }
            // The list is loaded before the dialog is shown, so the grid is filled on opening. No
            // row is targeted for focus.
            RefreshPersons(null);
            // Returns true only for an OK close with a non-null SelectedPerson.
            return ShowModal() == DialogResult.OK && SelectedPerson != null;
        }

        /// <summary>Перечитывает справочник лиц и ставит курсор на лицо с указанным Id</summary>
        private void RefreshPersons(long? focusedId)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // The filter runs in memory on everything GetAll returns. The unit of work is
                // disposed before the grid is filled.
                _persons = new PersonViewDAO(unitOfWork).GetAll().Where(_personFilter).OrderBy(x => x.Name).ToList();
            }
            FillData();
            if (focusedId != null)
            {
                // The search runs in the grid's current, search-narrowed list. If the person does
                // not match the search text, the index is -1 and the focus stays where it was.
                var row = ((List<PersonView>)gcData.DataSource).FindIndex(x => x.Id == focusedId.Value);
                if (row >= 0)
                {
                    gvData.FocusedRowHandle = row;
                }
            }
        }

        private void FillData()
        {
            string search = (teSearch.Text ?? string.Empty).Trim();
            // Empty or whitespace-only search text shows a copy of all persons. Otherwise a person
            // is shown when Name, Inn or Address contains the text, ignoring case. For example,
            // "ива" matches "Иванов". Either branch yields a List, which the cast in
            // RefreshPersons relies on.
            gcData.DataSource = search.Length == 0
                ? _persons.ToList()
                : _persons.Where(x => Contains(x.Name, search) || Contains(x.Inn, search) || Contains(x.Address, search)).ToList();
        }

        private static bool Contains(string text, string search)
        {
            // A null field never matches. The comparison ignores case under the current culture.
            return text != null && text.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private void teSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Each edit only re-filters _persons in memory and does not reload from the database.
            FillData();
        }

        private void Choose()
        {
            // Gives null when no row is focused.
            var person = gvData.GetFocusedRow() as PersonView;
            if (person == null)
            {
                ShowMessage("Выберите лицо.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            SelectedPerson = person;
            // SelectedPerson is set before DialogResult, so it is ready when ShowSelect checks it
            // after the form closes.
            DialogResult = DialogResult.OK;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no focused row does nothing, unlike the button, which warns.
            if (gvData.GetFocusedRow() != null)
            {
                Choose();
            }
        }

        private void btnAddPhysical_Click(object sender, EventArgs e)
        {
            // The callback reloads the directory and focuses the returned item by its Id.
            new PhysicalPersonEditWinForm().Execute(ExecuteType.Add, null, item => RefreshPersons(item.Id));
        }

        private void btnAddJuridical_Click(object sender, EventArgs e)
        {
            new JuridicalPersonEditWinForm().Execute(ExecuteType.Add, null, item => RefreshPersons(item.Id));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var person = gvData.GetFocusedRow() as PersonView;
            if (person == null)
            {
                ShowMessage("Выберите лицо.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // IsPhysical decides which edit form opens. The form is given a new entity carrying
            // only the person's Id.
            if (person.IsPhysical)
            {
                new PhysicalPersonEditWinForm().Execute(ExecuteType.Edit, new PhysicalPerson { Id = person.Id }, item => RefreshPersons(item.Id));
            }
            else
            {
                new JuridicalPersonEditWinForm().Execute(ExecuteType.Edit, new JuridicalPerson { Id = person.Id }, item => RefreshPersons(item.Id));
            }
        }

        #endregion
    }
}
