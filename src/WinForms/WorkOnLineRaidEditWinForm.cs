/*
 * Provides the edit form for a raid (work on the line), whose own view model is built in
 * CreateEditViewModel and which the form's bindings then use. For a joint raid the form also holds
 * a variable list of inspector rows in pnlOtherInspectors. Each row is a lookup over InspectorList
 * paired with a remove button, and each added row makes both the panel and the form taller by
 * InspectorRowHeight. Row events pass changes to the view model through ChangeOtherInspector,
 * RemoveOtherInspector and GetNextNotAddedOtherInspector, and the form keeps
 * OtherInspectorAddedCount in step. The view model receives the form as its view, so it can call
 * LessHeight and the two methods that enable or disable adding.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма редактирования рейда (работа на линии)
    /// </summary>
    public partial class WorkOnLineRaidEditWinForm : FakeWorkOnLineRaidEditWinForm, IWorkOnLineRaidEditView
    {
        #region Поля

        /// <summary>
        /// Высота строки выбора инспектора
        /// </summary>
        private const int InspectorRowHeight = 26;

        /// <summary>
        /// Null until CreateEditViewModel runs, which is why SetJointlyEnabled tests it before
        /// reading IsReadOnly.
        /// </summary>
        private WorkOnLineRaidEditViewModel _raidViewModel;

        #endregion

        #region Конструктор

        public WorkOnLineRaidEditWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация методов и свойств

        protected override IAbstractEditViewModel<WorkOnLineRaid> CreateEditViewModel(ExecuteType executeType, WorkOnLineRaid item, params object[] properties)
        {
            // The form passes itself as the IWorkOnLineRaidEditView, which gives the view model
            // access to LessHeight and to the add-button switches.
            _raidViewModel = new WorkOnLineRaidEditViewModel(executeType, item, this);

            editFormButtonsControl1.ViewModel = _raidViewModel;
            modelBindingSource.DataSource = _raidViewModel.Model;
            viewModelBindingSource.DataSource = _raidViewModel;
            eventTypeBindingSource.DataSource = _raidViewModel.EventTypeList;

            // Each row's initial EditValue fires InspectorEdit_EditValueChanged and so
            // ChangeOtherInspector(inspector, null), so IsLoading is raised around these calls.
            _raidViewModel.IsLoading = true;
            // The loop runs over a copy, so changes made to the list by the ChangeOtherInspector
            // calls above cannot break the enumeration.
            foreach (var inspector in _raidViewModel.OtherInspectorList.ToArray())
                AddInspectorRow(inspector);
            _raidViewModel.IsLoading = false;

            // Adding is allowed only while some inspector is still free: for example, with 3 added
            // out of 3 the button is disabled.
            btnAddInspector.Enabled = _raidViewModel.OtherInspectorAddedCount < _raidViewModel.InspectorList.Count;
            SetJointlyEnabled(_raidViewModel.Model.IsJointly);
            if (_raidViewModel.IsReadOnly)
                btnAddInspector.Visible = false;

            return _raidViewModel;
        }

        /// <summary>
        /// Уменьшить высоту формы на строку инспектора
        /// </summary>
        public void LessHeight()
        {
            // Reverses the growth that one AddInspectorRow call made to both the panel and the
            // form.
            pnlOtherInspectors.Height -= InspectorRowHeight;
            Height -= InspectorRowHeight;
        }

        /// <summary>
        /// Разрешить добавление инспектора
        /// </summary>
        public void ActivateAddingOtherInspector()
        {
            btnAddInspector.Enabled = true;
        }

        /// <summary>
        /// Запретить добавление инспектора (выбраны все)
        /// </summary>
        public void DeactivateAddingOtherInspector()
        {
            btnAddInspector.Enabled = false;
        }

        #endregion

        #region Инспекторы совместного рейда

        /// <summary>
        /// Добавить строку выбора инспектора со значением inspector
        /// </summary>
        private void AddInspectorRow(Inspector inspector)
        {
            // Every row holds two controls (the lookup and its button), so half the control count
            // is the new row's index: with 4 controls the row index is 2 and top is 52.
            int top = pnlOtherInspectors.Controls.Count / 2 * InspectorRowHeight;
            pnlOtherInspectors.Height += InspectorRowHeight;
            Height += InspectorRowHeight;

            var edit = new DataLookUpEdit();
            edit.Location = new System.Drawing.Point(0, top);
            // Leaves 96 px on the right: 90 for the remove button and a 6 px gap.
            edit.Size = new System.Drawing.Size(pnlOtherInspectors.Width - 96, 20);
            edit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", "ФИО"));
            // Each lookup gets its own BindingSource over the shared list, so the rows do not
            // share a single current position.
            edit.Properties.DataSource = new BindingSource { DataSource = _raidViewModel.InspectorList };
            edit.Properties.DisplayMember = "FullName";
            edit.Properties.ShowHeader = false;
            edit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            edit.Properties.ReadOnly = _raidViewModel.IsReadOnly;
            // The handler is attached before EditValue is set at the end of this method, so the
            // initial value also reaches the view model through it.
            edit.EditValueChanged += InspectorEdit_EditValueChanged;

            var remove = new SimpleButton();
            remove.Text = "Удалить";
            // Set one pixel higher and two pixels taller than the editor so it lines up with it;
            // RemoveInspector_Click applies the same -1 again.
            remove.Location = new System.Drawing.Point(pnlOtherInspectors.Width - 90, top - 1);
            remove.Size = new System.Drawing.Size(90, 22);
            remove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The button's Tag points to its editor, while the editor's own Tag holds the last
            // inspector passed to the view model.
            remove.Tag = edit;
            remove.Visible = !_raidViewModel.IsReadOnly;
            remove.Click += RemoveInspector_Click;

            pnlOtherInspectors.Controls.Add(edit);
            pnlOtherInspectors.Controls.Add(remove);
            // The editor's Tag is still null at this point, so the handler reports the inspector
            // as newly chosen, with no old value.
            edit.EditValue = inspector;
        }

        private void InspectorEdit_EditValueChanged(object sender, EventArgs e)
        {
            var edit = (DataLookUpEdit)sender;
            var oldValue = edit.Tag as Inspector;
            var value = edit.EditValue as Inspector;
            // Skips reporting when the selection did not change. Example: a row showing A whose
            // user picks B calls ChangeOtherInspector(B, A), and Tag then becomes B.
            if (value == oldValue)
                return;
            _raidViewModel.ChangeOtherInspector(value, oldValue);
            edit.Tag = value;
        }

        private void RemoveInspector_Click(object sender, EventArgs e)
        {
            var remove = (SimpleButton)sender;
            var edit = (DataLookUpEdit)remove.Tag;
            _raidViewModel.RemoveOtherInspector(edit.EditValue as Inspector);

            pnlOtherInspectors.Controls.Remove(edit);
            pnlOtherInspectors.Controls.Remove(remove);
            edit.Dispose();
            remove.Dispose();
            // Relies on the remaining controls staying in added order, two per row: control i goes
            // to row i/2, and buttons go 1 px higher. After the first of three rows is removed,
            // the tops become 0, -1, 26 and 25.
            for (int i = 0; i < pnlOtherInspectors.Controls.Count; i++)
            {
                var control = pnlOtherInspectors.Controls[i];
                control.Top = i / 2 * InspectorRowHeight - (control is SimpleButton ? 1 : 0);
            }

            _raidViewModel.OtherInspectorAddedCount--;
        }

        private void btnAddInspector_Click(object sender, EventArgs e)
        {
            // Null means every inspector is already on the form, so the button is switched off
            // instead of a row being added.
            var inspector = _raidViewModel.GetNextNotAddedOtherInspector();
            if (inspector == null)
            {
                DeactivateAddingOtherInspector();
                return;
            }
            AddInspectorRow(inspector);
            _raidViewModel.OtherInspectorAddedCount++;
        }

        private void chkIsJointly_CheckedChanged(object sender, EventArgs e)
        {
            SetJointlyEnabled(chkIsJointly.Checked);
        }

        /// <summary>
        /// Доступность полей совместного рейда
        /// </summary>
        private void SetJointlyEnabled(bool isJointly)
        {
            seGibddCount.Enabled = isJointly;
            seSmiCount.Enabled = isJointly;
            seOtherCount.Enabled = isJointly;
            pnlOtherInspectors.Enabled = isJointly;
            lblOtherInspectors.Enabled = isJointly;
            // The add button shows only for a joint raid that is editable; it may run before the
            // view model exists, for example from a checkbox event.
            btnAddInspector.Visible = isJointly && (_raidViewModel == null || !_raidViewModel.IsReadOnly);
        }

        #endregion
    }
}
