// Microsoft.Reporting.WinForms: a plain stand-in for Microsoft's ReportViewer control, written for this
// program. It has only the members the program calls. It draws no report layout: RefreshReport reads the
// embedded .rdlc named by ReportEmbeddedResource, raises SubreportProcessing once for each subreport the
// definition names, and shows the parameters and every data source it was given (main and subreport) as
// plain text tables of the objects' public properties and fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        internal readonly string Name;
        internal readonly string Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
        }

        /// <summary>The subreport's ReportName as written in the parent report definition.</summary>
        public string ReportPath { get; private set; }

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
    }

    public class ReportParametersEventArgs : CancelEventArgs
    {
        public ReportParametersEventArgs(IList<ReportParameter> parameters)
        {
            Parameters = parameters;
        }

        public IList<ReportParameter> Parameters { get; private set; }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        internal LocalReport() { }

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>Manifest resource name of the report definition, e.g. Test.Rapporter.X.rdlc.</summary>
        public string ReportEmbeddedResource { get; set; }

        public bool EnableExternalImages { get; set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Sets the given parameters; a parameter set again replaces the earlier value.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }

        /// <summary>Nothing to release: this stand-in makes no sandbox.</summary>
        public void ReleaseSandboxAppDomain() { }

        internal List<ReportDataSource> RaiseSubreportProcessing(string reportName)
        {
            var e = new SubreportProcessingEventArgs(reportName);
            SubreportProcessing?.Invoke(this, e);
            return e.DataSources.ToList();
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox view;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            view = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                MaxLength = int.MaxValue,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                BackColor = SystemColors.Window,
            };
            Controls.Add(view);
        }

        public LocalReport LocalReport { get; private set; }

        public ZoomMode ZoomMode { get; set; }

        public void SetPageSettings(PageSettings pageSettings) { }

        public void SetDisplayMode(DisplayMode mode) { }

        /// <summary>
        /// Reads the report definition, asks for each subreport's data and shows all data as text.
        /// Works before the control has a handle. Problems are shown in the view, not thrown.
        /// </summary>
        public void RefreshReport()
        {
            var text = new StringBuilder();
            string name = LocalReport.ReportEmbeddedResource;
            text.AppendLine("Rapport: " + name);
            text.AppendLine("(Förenklad visning: rapportens uppgifter som tabeller, utan rapportlayout.)");
            text.AppendLine();

            if (LocalReport.Parameters.Count > 0)
            {
                text.AppendLine("== Parametrar ==");
                foreach (ReportParameter p in LocalReport.Parameters)
                    text.AppendLine(p.Name + " = " + p.Value);
                text.AppendLine();
            }

            // The subreports are processed first: the forms' handlers may set figures of the main data.
            List<string> subreports;
            try
            {
                subreports = ReadSubreportNames(name);
            }
            catch (Exception ex)
            {
                subreports = new List<string>();
                text.AppendLine("Rapportdefinitionen kunde inte läsas: " + ex.Message);
                text.AppendLine();
            }
            var subText = new StringBuilder();
            foreach (string sub in subreports)
                AppendSources(subText, sub + ": ", LocalReport.RaiseSubreportProcessing(sub));

            AppendSources(text, "", LocalReport.DataSources);
            text.Append(subText);

            view.Text = text.ToString().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            view.Select(0, 0);
        }

        // The ReportName of every Subreport element (matched by local name), each name once, in order.
        private static List<string> ReadSubreportNames(string resourceName)
        {
            if (string.IsNullOrEmpty(resourceName))
                throw new InvalidOperationException("ReportEmbeddedResource är inte satt.");
            var doc = new XmlDocument();
            using (Stream s = OpenResource(resourceName))
                doc.Load(s);
            var names = new List<string>();
            foreach (XmlElement e in doc.GetElementsByTagName("*"))
            {
                if (e.LocalName == "ReportName" && e.ParentNode != null && e.ParentNode.LocalName == "Subreport")
                {
                    string n = e.InnerText.Trim();
                    if (n.Length > 0 && !names.Contains(n))
                        names.Add(n);
                }
            }
            return names;
        }

        private static Stream OpenResource(string resourceName)
        {
            var assemblies = new List<Assembly> { Assembly.GetEntryAssembly() };
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (Assembly a in assemblies)
            {
                if (a == null || a.IsDynamic)
                    continue;
                Stream s = a.GetManifestResourceStream(resourceName);
                if (s != null)
                    return s;
            }
            throw new FileNotFoundException("Den inbäddade rapporten " + resourceName + " hittades inte.");
        }

        // One table per data source name; when a name was given several times the last one counts.
        private static void AppendSources(StringBuilder text, string prefix, IEnumerable<ReportDataSource> sources)
        {
            var last = new List<ReportDataSource>();
            foreach (ReportDataSource ds in sources)
            {
                if (ds == null)
                    continue;
                last.RemoveAll(x => x.Name == ds.Name);
                last.Add(ds);
            }
            if (last.Count == 0)
            {
                text.AppendLine("== " + prefix + "(inga data) ==");
                text.AppendLine();
            }
            foreach (ReportDataSource ds in last)
            {
                text.AppendLine("== " + prefix + ds.Name + " ==");
                AppendTable(text, ds.Value);
                text.AppendLine();
            }
        }

        private static void AppendTable(StringBuilder text, object value)
        {
            Type itemType;
            bool single;
            List<object> rows = Rows(value, out itemType, out single);
            if (itemType == null)
            {
                text.AppendLine("(inga rader)");
                return;
            }
            List<MemberInfo> members = Members(itemType);
            if (members.Count == 0)
            {
                foreach (object row in rows)
                    text.AppendLine(Format(row));
                return;
            }

            string[,] cells = new string[rows.Count, members.Count];
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < members.Count; c++)
                    cells[r, c] = Format(Get(members[c], rows[r]));

            if (single && rows.Count == 1)
            {
                // A single object: one "name : value" line per member.
                int w = members.Max(m => m.Name.Length);
                for (int c = 0; c < members.Count; c++)
                    text.AppendLine(members[c].Name.PadRight(w) + " : " + cells[0, c]);
                return;
            }

            var widths = new int[members.Count];
            for (int c = 0; c < members.Count; c++)
            {
                widths[c] = members[c].Name.Length;
                for (int r = 0; r < rows.Count; r++)
                    widths[c] = Math.Max(widths[c], cells[r, c].Length);
            }
            text.AppendLine(string.Join(" | ", members.Select((m, c) => m.Name.PadRight(widths[c]))));
            text.AppendLine(string.Join("-+-", widths.Select(w => new string('-', w))));
            for (int r = 0; r < rows.Count; r++)
            {
                var line = new string[members.Count];
                for (int c = 0; c < members.Count; c++)
                    line[c] = IsNumber(members[c]) ? cells[r, c].PadLeft(widths[c]) : cells[r, c].PadRight(widths[c]);
                text.AppendLine(string.Join(" | ", line));
            }
            text.AppendLine("(" + rows.Count + " rader)");
        }

        // The rows of a data source value (BindingSource, IEnumerable or a single object) and the type
        // whose members make the columns.
        private static List<object> Rows(object value, out Type itemType, out bool single)
        {
            var rows = new List<object>();
            itemType = null;
            var bs = value as BindingSource;
            single = bs != null ? !(bs.DataSource is IEnumerable) : !(value is IEnumerable);
            if (bs != null)
            {
                if (bs.DataSource is Type)
                    itemType = (Type)bs.DataSource;
                value = bs.List;
            }
            if (value == null)
                return rows;
            if (value is IEnumerable && !(value is string))
            {
                foreach (object o in (IEnumerable)value)
                    rows.Add(o);
                Type listItem = value.GetType().GetInterfaces().Concat(new[] { value.GetType() })
                    .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(t => t.GetGenericArguments()[0]).FirstOrDefault();
                object first = rows.FirstOrDefault(o => o != null);
                if (first != null)
                    itemType = first.GetType();
                else if (itemType == null && listItem != null && listItem != typeof(object))
                    itemType = listItem;
            }
            else
            {
                rows.Add(value);
                itemType = value.GetType();
            }
            return rows;
        }

        private static List<MemberInfo> Members(Type t)
        {
            if (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime))
                return new List<MemberInfo>();
            var list = new List<MemberInfo>();
            list.AddRange(t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0));
            list.AddRange(t.GetFields(BindingFlags.Public | BindingFlags.Instance));
            return list;
        }

        private static bool IsNumber(MemberInfo m)
        {
            Type t = m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long);
        }

        private static object Get(MemberInfo m, object row)
        {
            if (row == null)
                return null;
            try
            {
                return m is PropertyInfo ? ((PropertyInfo)m).GetValue(row, null) : ((FieldInfo)m).GetValue(row);
            }
            catch
            {
                return null;   // a getter that throws shows as empty
            }
        }

        private static string Format(object v)
        {
            if (v == null)
                return "";
            if (v is byte[])
                return "(" + ((byte[])v).Length + " byte)";
            if (v is string)
                return ((string)v).Replace("\r", " ").Replace("\n", " ");
            if (v is ICollection)
                return "(" + ((ICollection)v).Count + " st)";
            try
            {
                return (v.ToString() ?? "").Replace("\r", " ").Replace("\n", " ");
            }
            catch
            {
                return "";
            }
        }
    }
}
