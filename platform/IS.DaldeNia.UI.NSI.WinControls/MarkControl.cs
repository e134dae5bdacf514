namespace IS.DaldeNia.UI.NSI.WinControls
{
    #region

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.UI.NSI.WinForms;

    #endregion

    /// <summary>
    /// Редактор марки ТС: выбор марки из справочника марок (кнопки выбора), добавление новой марки (кнопки "+" и "*"), очистка (кнопка удаления).
    /// Value - выбранная марка, EditValue - её наименование.
    /// </summary>
    [DefaultBindingProperty("Value")]
    public class MarkControl : ButtonEdit
    {
        #region Fields

        private Mark _value;

        #endregion

        #region Properties

        /// <summary>Выбранная марка</summary>
        [Bindable(true)]
        public Mark Value
        {
            get { return _value; }
            set { SetValue(value, false); }
        }

        private bool _setting;

        /// <summary>Ставит марку; об изменении (ValueChanged, по нему привязка пишет марку в модель) извещает только выбор пользователя</summary>
        private void SetValue(Mark value, bool byUser)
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

        /// <summary>Группа марок, которой ограничен выбор (null - все марки)</summary>
        public object MarkGroup { get; set; }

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

        private static bool IsSame(Mark a, Mark b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            return ReferenceEquals(a, b) || (a.Id == b.Id && a.Name == b.Name);
        }

        /// <summary>Наименование марки, пришедшее через привязку EditValue, сопоставляется с маркой справочника (Value)</summary>
        protected override void OnEditValueChanged()
        {
            var name = EditValue as string;
            if (_value?.Name != name)
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    _value = string.IsNullOrEmpty(name) ? null : new MarkDAO(unitOfWork).GetAll().FirstOrDefault(x => x.Name == name) ?? new Mark { Name = name };
                }
            }
            base.OnEditValueChanged();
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
                var dao = new MarkDAO(unitOfWork);
                using (var form = new DirectorySelectWinForm(
                    add ? "Добавление марки" : "Выбор марки",
                    dao.GetAll(),
                    new[] { new[] { "Name", "Марка" }, new[] { "CarNameName", "Наименование" } },
                    x => ((Mark)x).Name,
                    !add ? (Func<string, object>)null : name =>
                    {
                        var mark = new Mark { Name = name };
                        dao.Save(mark);
                        return mark;
                    }))
                {
                    if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        SetValue((Mark)form.SelectedItem, true);
                    }
                }
            }
        }

        #endregion
    }
}
