// Stand-in for the RDLC report viewer (Microsoft.Reporting.WinForms), a renderer that is not
// served here. RefreshReport reads the embedded .rdlc named by ReportEmbeddedResource, takes its
// DataSet name and Field names, and shows the data source of that name as a plain grid: a column
// per Field, a row per item of the source's value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name)
        {
            Name = name;
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class LocalReport : IDisposable
    {
        public LocalReport()
        {
            DataSources = new List<ReportDataSource>();
        }

        public string ReportEmbeddedResource { get; set; }

        public IList<ReportDataSource> DataSources { get; private set; }

        /// <summary>
        /// Does nothing in this stub, unlike the real LocalReport.Refresh, which reprocesses the
        /// report. Here only ReportViewer.RefreshReport builds the grid.
        /// </summary>
        public void Refresh()
        {
        }

        public void Dispose()
        {
            DataSources.Clear();
        }
    }

    public class ReportViewer : UserControl
    {
        public ReportViewer()
        {
            LocalReport = new LocalReport();
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Only stored. This stub draws no toolbar either way, while the real viewer shows or hides
        /// its toolbar by this flag.
        /// </summary>
        public bool ShowToolBar { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshReport()
        {
            Assembly program = Assembly.GetCallingAssembly();
            Controls.Clear();
            if (string.IsNullOrEmpty(LocalReport.ReportEmbeddedResource))
            {
                return;
            }

            XElement dataSet;
            using (Stream stream = program.GetManifestResourceStream(LocalReport.ReportEmbeddedResource))
            {
                dataSet = XDocument.Load(stream).Descendants().First(e => e.Name.LocalName == "DataSet");
            }
            string name = (string)dataSet.Attribute("Name");
            List<XElement> fields = dataSet.Descendants().Where(e => e.Name.LocalName == "Field").ToList();

            ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == name);
            if (source == null)
            {
                Controls.Add(new Label
                {
                    Dock = DockStyle.Fill,
                    Text = string.Format("A data source instance has not been supplied for the data source '{0}'.", name)
                });
                return;
            }

            DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false
            };
            foreach (XElement field in fields)
            {
                grid.Columns.Add((string)field.Attribute("Name"), (string)field.Attribute("Name"));
            }
            foreach (object item in (IEnumerable)source.Value ?? new object[0])
            {
                grid.Rows.Add(fields.Select(f => FieldValue(item, f)).ToArray());
            }
            Controls.Add(grid);
        }

        // The field's DataField names the property of the item that fills the column.
        private static object FieldValue(object item, XElement field)
        {
            string member = field.Elements().First(e => e.Name.LocalName == "DataField").Value;
            PropertyInfo property = item.GetType().GetProperty(member);
            return property == null ? null : property.GetValue(item, null);
        }
    }
}
