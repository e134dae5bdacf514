/*
 * A button editor for a mark entity. Value exposes the chosen mark, SelectedMark stores it and
 * EditValue shows its name. A binding writing Value and the user picking or clearing a mark both
 * go through SetValue, but only the user path raises ValueChanged, so a value pushed in by the
 * binding is not written back. Choosing opens a directory dialog over all marks from TDao, and the
 * Plus and Glyph buttons let that dialog create and save a new mark.
 */
namespace IS.DaldeNia.UI.NSI.WinControls
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.NSI.WinForms;

    #endregion

    /// <summary>
    /// Редактор марки из справочника марок (TDao): выбор марки (кнопки выбора), добавление новой марки (кнопки "+" и "*"), очистка (кнопка удаления).
    /// Value - выбранная марка, EditValue - её наименование.
    /// </summary>
    [DefaultBindingProperty("Value")]
    public abstract class MarkControlBase<TMark, TDao> : ButtonEdit
        where TMark : DomainObject, new()
        where TDao : BaseDAO<TMark>
    {
        #region Fields

        private readonly string _markKind;
        /// <summary>
        /// Grid columns for the dialog. Each inner array pairs a property name with its column
        /// caption.
        /// </summary>
        private readonly string[][] _columns;
        private readonly Func<TMark, string> _name;
        private readonly Action<TMark, string> _setName;

        #endregion

        /// <param name="markKind">что выбирается, в родительном падеже ("марки аттракциона")</param>
        protected MarkControlBase(string markKind, string[][] columns, Func<TMark, string> name, Action<TMark, string> setName)
        {
            _markKind = markKind;
            _columns = columns;
            _name = name;
            _setName = setName;
        }

        #region Properties

        /// <summary>Выбранная марка</summary>
        [Bindable(true)]
        public TMark Value
        {
            get { return SelectedMark; }
            set { SetValue(value, false); }
        }

        /// <summary>Выбранная марка без показа и извещения (сопоставление введённого наименования)</summary>
        protected TMark SelectedMark { get; set; }

        #endregion

        #region Events

        public event EventHandler ValueChanged;

        #endregion

        #region Methods

        /// <summary>Ставит марку; об изменении (ValueChanged, по нему привязка пишет марку в модель) извещает только выбор пользователя</summary>
        private void SetValue(TMark value, bool byUser)
        {
            // Returning early on an equal mark avoids rewriting EditValue and raising ValueChanged
            // again for the same choice.
            if (IsSame(SelectedMark, value))
            {
                return;
            }
            SelectedMark = value;
            EditValue = value == null ? null : _name(value);
            if (byUser)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool IsSame(TMark a, TMark b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            // Separate instances count as the same when Id and name both match. Id 5 named A
            // equals another Id 5 named A but not Id 5 renamed B, so a rename still refreshes the
            // text.
            return ReferenceEquals(a, b) || (a.Id == b.Id && _name(a) == _name(b));
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            // The base handler runs first. After that, a read-only or disabled editor or button
            // does nothing more.
            if (Properties.ReadOnly || !Enabled || !button.Enabled)
            {
                return;
            }
            switch (button.Kind)
            {
                case ButtonPredefines.Delete:
                case ButtonPredefines.Clear:
                    SetValue(null, true);
                    // Needed when no mark was selected: SetValue then returns early and would
                    // otherwise leave typed text in the editor.
                    EditValue = null;
                    break;
                default:
                    // Plus and Glyph open the dialog in add mode; any other button only selects.
                    SelectMark(button.Kind == ButtonPredefines.Plus || button.Kind == ButtonPredefines.Glyph);
                    break;
            }
        }

        /// <summary>Выбор марки из справочника (с возможностью добавить новую марку)</summary>
        private void SelectMark(bool add)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = DaoFactory.GetDAO<TDao>(unitOfWork);
                using (var form = new DirectorySelectWinForm(
                    (add ? "Добавление " : "Выбор ") + _markKind,
                    dao.GetAll(),
                    _columns,
                    x => _name((TMark)x),
                    !add ? (Func<string, object>)null : name =>
                    {
                        var mark = new TMark();
                        _setName(mark, name);
                        // The new mark is saved through the same unit of work that loaded the
                        // list.
                        dao.Save(mark);
                        return mark;
                    }))
                {
                    if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        // A choice made through the dialog counts as a user change and raises
                        // ValueChanged. Cancelling leaves the mark as it was.
                        SetValue((TMark)form.SelectedItem, true);
                    }
                }
            }
        }

        #endregion
    }
}
