// Stand-in for DevExpress DevExpress.XtraReports.UI and DevExpress.XtraReports.Parameters (not served by any
// registry): no layout engine; a report keeps its template's name and parameters, its data source and parameter values,
// and renders them as text lines into its PrintingSystem for preview, printing and export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>The parameter with the name, or null.</summary>
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }

        public void AddRange(Parameter[] parameters)
        {
            foreach (var p in parameters) Add(p);
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public XtraReport()
        {
            Parameters = new ParameterCollection();
            PrintingSystem = new PrintingSystem();
            Name = GetType().Name;
        }

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ParameterCollection Parameters { get; private set; }
        public PrintingSystem PrintingSystem { get; private set; }

        /// <summary>Loads a report template: its name and the parameters it declares (when the file is here).</summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            // DevExpress restores the whole report layout from the template. This stub keeps only
            // the name, the display name and the declared parameters. Each parameter's Value stays
            // the raw ValueInfo string, not a value converted to the parameter's type.
            var report = new XtraReport { Name = Path.GetFileNameWithoutExtension(path), DisplayName = Path.GetFileNameWithoutExtension(path) };
            if (!File.Exists(path)) return report;
            try
            {
                var doc = XDocument.Load(path);
                var root = doc.Root;
                report.DisplayName = (string)root.Attribute("DisplayName") ?? report.DisplayName;
                foreach (var e in doc.Descendants().Where(x => x.Parent != null && x.Parent.Name.LocalName == "Parameters" && x.Attribute("Name") != null))
                    report.Parameters.Add(new Parameter { Name = (string)e.Attribute("Name"), Description = (string)e.Attribute("Description"), Value = (string)e.Attribute("ValueInfo") });
            }
            catch (System.Xml.XmlException)
            {
                // not an XML template: only its name is known
            }
            return report;
        }

        /// <summary>Renders the report (title, parameter values, data rows) into its PrintingSystem.</summary>
        public virtual void CreateDocument()
        {
            // Unlike DevExpress, there are no bands or controls here. The document is a title, a
            // blank line, the parameter values, then one line per data row listing its value-type
            // and string properties.
            var lines = new List<string> { string.IsNullOrEmpty(DisplayName) ? Name : DisplayName, string.Empty };
            if (Parameters.Count > 0)
            {
                lines.Add("Параметры:");
                foreach (var p in Parameters)
                    lines.Add("  " + (string.IsNullOrEmpty(p.Description) ? p.Name : p.Description) + ": " + Convert.ToString(p.Value));
            }
            if (DataSource != null)
            {
                object source = string.IsNullOrEmpty(DataMember) ? DataSource : new BindingSource(DataSource, DataMember);
                IList list = DevExpress.XtraGrid.GridControl.ResolveList(source) ?? new[] { DataSource };
                var props = DevExpress.XtraGrid.GridControl.ItemPropertiesOf(list);
                lines.Add(string.Empty);
                lines.Add("Данные:");
                int n = 0;
                foreach (var row in list)
                {
                    n++;
                    var cells = props.Cast<PropertyDescriptor>().Where(pd => pd.PropertyType.IsValueType || pd.PropertyType == typeof(string))
                        .Select(pd => pd.Name + " = " + Convert.ToString(pd.GetValue(row)));
                    lines.Add("  " + n + ". " + string.Join("; ", cells));
                }
            }
            PrintingSystem.SetDocument(string.IsNullOrEmpty(DisplayName) ? Name : DisplayName, lines);
        }

        public void ShowPreview()
        {
            CreateDocument();
            PrintingSystem.ShowPreview();
        }

        public void ShowPreviewDialog()
        {
            CreateDocument();
            PrintingSystem.ShowPreviewDialog();
        }

        public void Print()
        {
            CreateDocument();
            PrintingSystem.Print();
        }

        public void ExportToPdf(string path)
        {
            CreateDocument();
            PrintingSystem.ExportToPdf(path);
        }

        public void ExportToDocx(string path)
        {
            CreateDocument();
            PrintingSystem.ExportToDocx(path);
        }

        public void ExportToXlsx(string path)
        {
            CreateDocument();
            PrintingSystem.ExportToXlsx(path);
        }
    }

    /// <summary>Shows or prints a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }
        public PrintingSystem PrintingSystem { get { return Report.PrintingSystem; } }

        public void ShowPreview() { Report.ShowPreview(); }
        public void ShowPreviewDialog() { Report.ShowPreviewDialog(); }
        public void Print() { Report.Print(); }

        public void Dispose()
        {
        }
    }
}
