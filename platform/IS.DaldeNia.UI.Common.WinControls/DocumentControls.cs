/*
 * Two editors bind a view model to DevExpress controls. IssuedSpecialDocumentControl fills a
 * lookup with the model's Documents and shows the model's current SpecialDocument. It writes the
 * user's pick back to the model and rebuilds itself on each PropertyChanged raised outside its own
 * refill. The _updating flag keeps that refill from being echoed back into the model. ImageControl
 * lists the model's Files, adds files picked in an open-file dialog, deletes the selected file and
 * opens a file on double-click. It refreshes the list after adding or deleting, and both controls
 * refill whenever their ViewModel property is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary> Выбор выданного бланка строгой отчётности (серия и номер) для документа. </summary>
    public class IssuedSpecialDocumentControl : XtraUserControl
    {
        private readonly LabelControl _label = new LabelControl();
        private readonly LookUpEdit _document = new LookUpEdit();
        /// <summary>
        /// The current model, which may be null; then the lookup has an empty data source and is
        /// disabled.
        /// </summary>
        private SpecialDocumentViewModel _viewModel;
        /// <summary>
        /// True while Fill runs, so the EditValueChanged and PropertyChanged handlers ignore the
        /// changes Fill itself makes.
        /// </summary>
        private bool _updating;

        public IssuedSpecialDocumentControl()
        {
            _label.Dock = DockStyle.Left;
            _label.Width = 100;
            _document.Dock = DockStyle.Fill;
            _document.EditValueChanged += Document_EditValueChanged;
            // The Fill-docked editor is added before the Left-docked label because WinForms lays
            // out docked controls from the last added to the first. The label therefore takes its
            // width first and the editor fills the rest.
            Controls.Add(_document);
            Controls.Add(_label);
            Height = _document.Height;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SpecialDocumentViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Unsubscribing from the previous model before replacing it stops an old model's
                // changes from refilling this control.
                if (_viewModel != null) _viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                _viewModel = value;
                if (_viewModel != null) _viewModel.PropertyChanged += ViewModel_PropertyChanged;
                Fill();
            }
        }

        public string Label
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public bool HideDeleteButton { get; set; }
        public bool HidePrintButton { get; set; }
        public bool HideRefreshButton { get; set; }
        public bool HideSerieAndNumberSpecialDocument { get; set; }
        public bool HideSubtype { get; set; }
        public bool ShowSmallDeleteButton { get; set; }
        public bool ShowSmallPrintButton { get; set; }

        private void Fill()
        {
            _updating = true;
            try
            {
                // A null model gives an empty array, so the data source becomes an empty list
                // rather than null.
                var docs = _viewModel == null ? new SpecialDocument[0] : _viewModel.Documents.ToArray();
                // Each item pairs the document with its display text. DisplayMember and
                // ValueMember below name these anonymous properties, so renaming either side
                // breaks the binding.
                _document.Properties.DataSource = docs.Select(d => new { Document = d, Text = DocumentText(d) }).ToList();
                _document.Properties.DisplayMember = "Text";
                _document.Properties.ValueMember = "Document";
                // Setting EditValue raises EditValueChanged, and the _updating flag keeps that
                // value from being written back to the model.
                _document.EditValue = _viewModel == null ? null : _viewModel.SpecialDocument;
                _document.Enabled = _viewModel != null && _viewModel.IsEnabled;
            }
            finally
            {
                _updating = false;
            }
        }

        private static string DocumentText(SpecialDocument document)
        {
            // SerieNumber is read by reflection from the document's runtime type, so only types
            // that declare it show it. For example, a document without that property, or with a
            // null value, and with Id 42 is shown as "№ 42".
            var serieNumber = document.GetType().GetProperty("SerieNumber")?.GetValue(document, null);
            return serieNumber != null ? serieNumber.ToString() : ("№ " + document.Id);
        }

        private void Document_EditValueChanged(object sender, EventArgs e)
        {
            if (_updating || _viewModel == null) return;
            // A value that is not a SpecialDocument, such as a cleared editor, is written to the
            // model as null.
            _viewModel.SpecialDocument = _document.EditValue as SpecialDocument;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change rebuilds both the list and the selection. If the model raises
            // PropertyChanged when Document_EditValueChanged sets SpecialDocument, that also
            // refills, because _updating is false at that point.
            if (!_updating) Fill();
        }
    }

    /// <summary> Фотокопии документа: список файлов, добавление и удаление. </summary>
    public class ImageControl : XtraUserControl
    {
        private readonly ListBox _files = new ListBox();
        private readonly SimpleButton _add = new SimpleButton();
        private readonly SimpleButton _delete = new SimpleButton();
        private ImageControlViewModel _viewModel;

        public ImageControl()
        {
            var buttons = new Panel { Dock = DockStyle.Right, Width = 90 };
            _add.Text = "Добавить";
            _add.Dock = DockStyle.Top;
            _add.Click += Add_Click;
            _delete.Text = "Удалить";
            _delete.Dock = DockStyle.Top;
            _delete.Click += (s, e) =>
            {
                // Fill runs even when nothing is selected or there is no model, so the list always
                // shows the model's current Files.
                if (_viewModel != null && _files.SelectedItem is string path) _viewModel.DeleteFile(path);
                Fill();
            };
            buttons.Controls.Add(_delete);
            buttons.Controls.Add(_add);
            _files.Dock = DockStyle.Fill;
            _files.DoubleClick += (s, e) =>
            {
                // Only a path that exists is passed to Process.Start, which opens it with the
                // program the shell associates with its extension.
                if (_files.SelectedItem is string path && File.Exists(path))
                    System.Diagnostics.Process.Start(path);
            };
            Controls.Add(_files);
            Controls.Add(buttons);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageControlViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                Fill();
            }
        }

        private void Fill()
        {
            _files.Items.Clear();
            var enabled = _viewModel != null && !_viewModel.IsDisabled;
            // A disabled model hides the whole control. With no model the control stays visible,
            // but both buttons are disabled.
            Visible = _viewModel == null || !_viewModel.IsDisabled;
            if (_viewModel != null)
                foreach (var f in _viewModel.Files)
                    _files.Items.Add(f);
            // IsReadOnly is read only when a model exists, because enabled is false for a null
            // model and the && stops there.
            _add.Enabled = _delete.Enabled = enabled && !_viewModel.IsReadOnly;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            if (_viewModel == null) return;
            using (var dialog = new OpenFileDialog { Multiselect = true, Filter = "Изображения|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff;*.pdf|Все файлы|*.*" })
            {
                // Cancelling the dialog returns before Fill, so the list is left untouched.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Each selected file goes to AddFile separately, in the order the dialog returns
                // them.
                foreach (var file in dialog.FileNames)
                    _viewModel.AddFile(file);
            }
            Fill();
        }
    }
}
