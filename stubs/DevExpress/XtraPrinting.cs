// Stand-in for DevExpress DevExpress.XtraPrinting and DevExpress.Printing (not served by any registry): there is no
// report renderer here, so a PrintingSystem holds a document as plain text lines; preview shows the text in a window,
// printing and every export write the text to a file (print output goes to the OutputFolder of App.config).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.Printing
{
    /// <summary>Where printed documents go: App.config's OutputFolder (relative to the program), else "output".</summary>
    public static class OutputFolder
    {
        public static string Path
        {
            get
            {
                string folder = null;
                try
                {
                    var config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                    if (File.Exists(config))
                        folder = XDocument.Load(config).Descendants("appSettings").Elements("add")
                            .Where(e => (string)e.Attribute("key") == "OutputFolder").Select(e => (string)e.Attribute("value")).FirstOrDefault();
                }
                catch (Exception)
                {
                    folder = null;
                }
                if (string.IsNullOrEmpty(folder)) folder = "output";
                if (!System.IO.Path.IsPathRooted(folder)) folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        private readonly List<string> _lines = new List<string>();

        public string DocumentName { get; set; }

        internal void SetDocument(string name, IEnumerable<string> lines)
        {
            DocumentName = name;
            _lines.Clear();
            _lines.AddRange(lines);
        }

        private string Text { get { return string.Join(Environment.NewLine, _lines) + Environment.NewLine; } }

        public void ExportToText(string filePath)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllText(filePath, Text, Encoding.UTF8);
        }

        /// <summary>
        /// Unlike DevExpress, which writes a real file in each of these formats, this stub writes
        /// the same plain UTF-8 text whatever the format or the file's extension.
        /// </summary>
        public void ExportToPdf(string filePath) { ExportToText(filePath); }
        public void ExportToDocx(string filePath) { ExportToText(filePath); }
        public void ExportToXlsx(string filePath) { ExportToText(filePath); }
        public void ExportToXls(string filePath) { ExportToText(filePath); }
        public void ExportToRtf(string filePath) { ExportToText(filePath); }

        /// <summary>"Prints" the document: writes it to the output folder; returns the file written.</summary>
        public string Print()
        {
            string name = string.Concat((string.IsNullOrEmpty(DocumentName) ? "document" : DocumentName).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            string path = Path.Combine(DevExpress.Printing.OutputFolder.Path, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            ExportToText(path);
            return path;
        }

        public void ShowPreview()
        {
            CreatePreviewForm().Show();
        }

        public DialogResult ShowPreviewDialog()
        {
            using (var form = CreatePreviewForm()) return form.ShowDialog();
        }

        /// <summary>
        /// DevExpress shows a rendered print preview. This stub shows the text lines in a read-only
        /// monospaced box instead, and its Print button writes a text file to the output folder.
        /// </summary>
        private Form CreatePreviewForm()
        {
            var form = new Form { Text = "Предварительный просмотр — " + DocumentName, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = Text };
            var tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(new ToolStripButton("Печать", null, (s, e) => MessageBox.Show(form, "Документ записан в файл " + Print(), "Печать")));
            form.Controls.Add(text);
            form.Controls.Add(tools);
            return form;
        }
    }
}
