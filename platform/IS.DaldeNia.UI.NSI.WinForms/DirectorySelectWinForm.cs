/*
 * A modal dialog that shows lookup rows in a grid, filters them by the search box, and hands back
 * the chosen row through SelectedItem, closing with OK. The constructor copies the rows once,
 * builds grid columns from field/caption pairs, then fills the grid, and every edit of the search
 * box refills it. Picking a row goes through Choose, from the button or from a double click.
 * Adding uses the search text, rejects empty or existing names, and returns what the add callback
 * produces.
 */
namespace IS.DaldeNia.UI.NSI.WinForms
{
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;

    #endregion

    /// <summary>
    /// Диалог выбора строки справочника (марки, места установки): поиск по тексту, выбор двойным щелчком
    /// или кнопкой "Выбрать", при разрешении - добавление новой строки по введённому тексту.
    /// </summary>
    internal partial class DirectorySelectWinForm : XtraForm
    {
        #region Fields

        /// <summary>
        /// Snapshot taken in the constructor; a row made by _addItem is returned but not put here.
        /// </summary>
        private readonly List<object> _items;

        /// <summary>
        /// Gives the text used both for the substring filter and for the exact duplicate check in
        /// btnAdd_Click.
        /// </summary>
        private readonly Func<object, string> _searchText;

        /// <summary>
        /// Null disables adding and hides liAdd.
        /// </summary>
        private readonly Func<string, object> _addItem;

        #endregion

        #region Constructors

        /// <param name="caption">Заголовок окна</param>
        /// <param name="items">Строки справочника</param>
        /// <param name="columns">Колонки: поле строки и заголовок</param>
        /// <param name="searchText">Текст строки, по которому идёт поиск</param>
        /// <param name="addItem">Создание новой строки по введённому тексту (null - добавлять нельзя)</param>
        public DirectorySelectWinForm(string caption, IEnumerable items, string[][] columns, Func<object, string> searchText, Func<string, object> addItem)
        {
            InitializeComponent();
            Text = caption;
            _items = items.Cast<object>().ToList();
            _searchText = searchText;
            _addItem = addItem;
            int index = 0;
            foreach (var column in columns)
            {
                // Each pair is field name then caption; VisibleIndex follows array order, so the
                // second pair shows second.
                var gridColumn = new GridColumn { FieldName = column[0], Caption = column[1], Visible = true, VisibleIndex = index++ };
                gvData.Columns.Add(gridColumn);
            }
            liAdd.Visibility = addItem == null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Must run after _items and _searchText are set, since FillData reads both.
            FillData();
        }

        #endregion

        #region Properties

        /// <summary>Выбранная строка</summary>
        public object SelectedItem { get; private set; }

        #endregion

        #region Methods

        private void FillData()
        {
            string search = (teSearch.Text ?? string.Empty).Trim();
            // A blank or whitespace-only search shows every row; otherwise "ст" keeps both "Сталь"
            // and "Мост" (current-culture, case-insensitive), and a null row text counts as empty.
            gcData.DataSource = string.IsNullOrEmpty(search)
                ? _items.ToList()
                : _items.Where(x => (_searchText(x) ?? string.Empty).IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
        }

        private void teSearch_EditValueChanged(object sender, EventArgs e)
        {
            FillData();
        }

        private void Choose()
        {
            var row = gvData.GetFocusedRow();
            if (row == null)
            {
                MessageBox.Show(this, "Выберите строку справочника.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SelectedItem = row;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            // The check keeps a double click with no focused row from showing the warning.
            if (gvData.GetFocusedRow() != null) Choose();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = (teSearch.Text ?? string.Empty).Trim();
            if (name.Length == 0)
            {
                MessageBox.Show(this, "Введите в поле поиска наименование новой записи.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Checks all rows, not just the filtered ones, against the whole text: "мост"
            // duplicates "Мост".
            if (_items.Any(x => string.Equals(_searchText(x), name, StringComparison.CurrentCultureIgnoreCase)))
            {
                MessageBox.Show(this, "Такая запись уже есть в справочнике.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Whatever the callback returns becomes the result, and the dialog closes with OK.
            SelectedItem = _addItem(name);
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
