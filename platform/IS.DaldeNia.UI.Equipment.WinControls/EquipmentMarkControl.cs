namespace IS.DaldeNia.UI.Equipment.WinControls
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.DAL.Equipment;
    using IS.DaldeNia.UI.NSI.WinForms;

    #endregion

    /// <summary>
    /// Редактор марки самоходной машины: выбор марки из справочника марок техники (кнопки выбора), добавление новой марки (кнопки "+" и "*"), очистка (кнопка удаления).
    /// Value - выбранная марка, EditValue - её наименование.
    /// </summary>
    [DefaultBindingProperty("Value")]
    public class EquipmentMarkControl : ButtonEdit
    {
        #region Fields

        private EquipmentMark _value;

        #endregion

        #region Properties

        /// <summary>Выбранная марка</summary>
        [Bindable(true)]
        public EquipmentMark Value
        {
            get { return _value; }
            set { SetValue(value, false); }
        }

        private bool _setting;

        /// <summary>Ставит марку; об изменении (ValueChanged, по нему привязка пишет марку в модель) извещает только выбор пользователя</summary>
        private void SetValue(EquipmentMark value, bool byUser)
        {
            if (IsSame(_value, value))
            {
                return;
            }
            _value = value;
            _setting = true;
            try
            {
                EditValue = value == null ? null : value.Name;
            }
            finally
            {
                _setting = false;
            }
            if (byUser)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Events

        public event EventHandler ValueChanged;

        #endregion

        #region Methods

        /// <summary>Отмечает поле обязательным для заполнения</summary>
        public void SetMandatory()
        {
            MdiManager.SetMandatory(this);
        }

        private static bool IsSame(EquipmentMark a, EquipmentMark b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            return ReferenceEquals(a, b) || (a.Id == b.Id && a.Name == b.Name);
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly || !Enabled || !button.Enabled)
            {
                return;
            }
            switch (button.Kind)
            {
                case ButtonPredefines.Delete:
                case ButtonPredefines.Clear:
                    SetValue(null, true);
                    EditValue = null;
                    break;
                default:
                    SelectMark(button.Kind == ButtonPredefines.Plus || button.Kind == ButtonPredefines.Glyph);
                    break;
            }
        }

        /// <summary>Выбор марки из справочника (с возможностью добавить новую марку)</summary>
        private void SelectMark(bool add)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new EquipmentMarkDAO(unitOfWork);
                using (var form = new DirectorySelectWinForm(
                    add ? "Добавление марки техники" : "Выбор марки техники",
                    dao.GetAll(),
                    new[] { new[] { "Name", "Марка" } },
                    x => ((EquipmentMark)x).Name,
                    !add ? (Func<string, object>)null : name =>
                    {
                        var mark = new EquipmentMark { Name = name };
                        dao.Save(mark);
                        return mark;
                    }))
                {
                    if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        SetValue((EquipmentMark)form.SelectedItem, true);
                    }
                }
            }
        }

        #endregion
    }
}
