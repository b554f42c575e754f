// AxAcroPDFLib: a plain stand-in for Adobe Reader's ActiveX PDF viewer control, written for this program.
// It has only the members the program calls. It is an ordinary Control (not an AxHost, which Mono cannot
// show) and displays no PDF: setting src shows the file's path as text.
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        private readonly Label label;
        private string file;

        public AxAcroPDF()
        {
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(label);
        }

        /// <summary>Saved ActiveX state from the designer; kept but not used. Null is allowed.</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>The PDF file to show; this stand-in shows its path.</summary>
        public string src
        {
            get { return file; }
            set
            {
                file = value;
                label.Text = "PDF-fil:\n" + value + (File.Exists(value) ? "" : "\n(filen finns inte)")
                    + "\n\nPDF-filer visas inte i det här fönstret; öppna filen i en PDF-läsare.";
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
