// A plain stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), which no package
// registry serves: it shows a report's data sets as text, one "field: value" line per field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath) { ReportPath = reportPath; }
        public string ReportPath { get; private set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public event SubreportProcessingEventHandler SubreportProcessing;

        internal void Render(System.Reflection.Assembly asm, string res, IEnumerable<ReportDataSource> sources, StringBuilder sb)
        {
            Stream s = asm.GetManifestResourceStream(res);
            if (s == null)
                throw new FileNotFoundException("Definice sestavy nenalezena: " + res, res);
            XDocument doc;
            using (s) doc = XDocument.Load(s);
            foreach (XElement set in All(doc, "DataSet"))
            {
                string name = (string)set.Attribute("Name");
                // A data set with no matching source is skipped silently here; Microsoft's viewer
                // reports that no data source instance was supplied.
                ReportDataSource ds = sources.FirstOrDefault(d => d.Name == name);
                if (ds == null) continue;
                sb.Append(name).Append("\r\n");
                foreach (object row in ds.Value as IEnumerable ?? new[] { ds.Value })
                {
                    foreach (XElement f in All(set, "Field"))
                    {
                        var p = row?.GetType().GetProperty(All(f, "DataField").First().Value);
                        sb.Append((string)f.Attribute("Name")).Append(": ").Append(p?.GetValue(row)).Append("\r\n");
                    }
                    sb.Append("\r\n");
                }
            }
            string prefix = res.Remove(res.LastIndexOf('.'));
            prefix = prefix.Remove(prefix.LastIndexOf('.') + 1);
            foreach (XElement sub in All(doc, "Subreport"))
            {
                var e = new SubreportProcessingEventArgs(All(sub, "ReportName").First().Value);
                SubreportProcessing?.Invoke(this, e);
                Render(asm, prefix + e.ReportPath + ".rdlc", e.DataSources, sb);
            }
        }

        static IEnumerable<XElement> All(XContainer x, string name)
        {
            return x.Descendants().Where(e => e.Name.LocalName == name);
        }
    }

    public class ReportViewer : Control
    {
        readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(text);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Unlike Microsoft's ReportViewer, which renders the report's layout, this stub ignores
        /// the layout and only writes each data set's fields as text lines.
        /// </summary>
        public void RefreshReport()
        {
            var sb = new StringBuilder();
            LocalReport.Render(FindForm().GetType().Assembly, LocalReport.ReportEmbeddedResource, LocalReport.DataSources, sb);
            text.Text = sb.ToString();
        }
    }
}
