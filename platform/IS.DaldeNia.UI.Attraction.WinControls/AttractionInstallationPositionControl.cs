/*
 * Edits an installation position as plain text in a button editor. Delete and Clear buttons set it
 * to null. Any other button opens a dialog listing the distinct positions already stored on three
 * kinds of violation objects. Plus and Glyph buttons also allow typing a new position. Changes
 * made through Value raise ValueChanged.
 */
namespace IS.DaldeNia.UI.Attraction.WinControls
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
    using IS.DaldeNia.UI.NSI.WinForms;

    #endregion

    /// <summary>
    /// Редактор места установки аттракциона: выбор из мест установки, уже указанных для аттракционов
    /// (кнопка выбора), ввод нового места (кнопки "+" и "*"), очистка (кнопка удаления).
    /// Value и EditValue - текст места установки.
    /// </summary>
    [DefaultBindingProperty("EditValue")]
    public class AttractionInstallationPositionControl : ButtonEdit
    {
        #region Nested type: PositionRow

        /// <summary>Строка списка мест установки</summary>
        private class PositionRow
        {
            /// <summary>
            /// The only column the selection dialog shows.
            /// </summary>
            public string Name { get; set; }
        }

        #endregion

        #region Properties

        /// <summary>Место установки</summary>
        [Bindable(true)]
        public string Value
        {
            // A non-string EditValue reads as null.
            get { return EditValue as string; }
            set
            {
                // Ordinal comparison, so a change in letter case alone still counts as a change.
                if (Value == value)
                {
                    return;
                }
                EditValue = value;
                // Raised only by this setter, not when EditValue is changed directly, for example
                // by typing or by binding.
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Events

        public event EventHandler ValueChanged;

        #endregion

        #region Methods

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            // Runs after the base handler; a read-only or disabled editor or button leaves the
            // value untouched.
            if (Properties.ReadOnly || !Enabled || !button.Enabled)
            {
                return;
            }
            switch (button.Kind)
            {
                case ButtonPredefines.Delete:
                case ButtonPredefines.Clear:
                    Value = null;
                    break;
                default:
                    // Plus and Glyph open the dialog in add mode; other kinds, such as Ellipsis,
                    // only choose from the list.
                    SelectPosition(button.Kind == ButtonPredefines.Plus || button.Kind == ButtonPredefines.Glyph);
                    break;
            }
        }

        /// <summary>Выбор места установки из уже указанных (с возможностью ввести новое)</summary>
        private void SelectPosition(bool add)
        {
            PositionRow[] rows;
            using (var unitOfWork = new UnitOfWork())
            {
                // Positions from the three sets are combined. Blanks are dropped and the rest are
                // trimmed. Entries that differ only in case are shown once. The list is sorted and
                // materialized before the unit of work is disposed.
                rows = unitOfWork.DbSet<PresentmentObjectViolation>().Select(x => x.InstallationPosition)
                    .Concat(unitOfWork.DbSet<AdmonishmentObjectViolation>().Select(x => x.InstallationPosition))
                    .Concat(unitOfWork.DbSet<PrescriptionObjectViolation>().Select(x => x.InstallationPosition))
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => x.Trim())
                    .Distinct(StringComparer.CurrentCultureIgnoreCase)
                    .OrderBy(x => x)
                    .Select(x => new PositionRow { Name = x })
                    .ToArray();
            }
            // In add mode a factory turns typed text into a new row; in select mode it is null.
            using (var form = new DirectorySelectWinForm(
                add ? "Ввод места установки" : "Выбор места установки",
                rows,
                new[] { new[] { "Name", "Место установки" } },
                x => ((PositionRow)x).Name,
                !add ? (Func<string, object>)null : name => new PositionRow { Name = name }))
            {
                // Only OK assigns the value; cancelling keeps the current one.
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    Value = ((PositionRow)form.SelectedItem).Name;
                }
            }
        }

        #endregion
    }
}
