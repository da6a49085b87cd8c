using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using telbeZo.Models.Email;

namespace telbeZo.Modules
{
    /// <summary>
    /// Report viewer of UCStandardReport: loads the screen's model, shows the pages of the report's
    /// document one under the other, prints it, exports it to a PDF file and asks for an e-mail
    /// with the report as a PDF attachment.
    /// </summary>
    public class UCInternalReport : UCInternal
    {
        internal event EventHandler<EmailEventArgs> OnLaunchEmail;

        public XtraReport ReportSource { get; set; }

        Panel panelPages;
        SimpleButton btnEmail;
        SimpleButton btnPrint;
        SimpleButton btnExport;

        public UCInternalReport()
        {
            panelPages = new Panel();
            panelPages.Dock = DockStyle.Fill;
            panelPages.AutoScroll = true;
            panelPages.BackColor = Color.Gray;
            Panel panelButtons = new Panel();
            panelButtons.Dock = DockStyle.Top;
            panelButtons.Height = 30;
            btnEmail = new SimpleButton();
            btnEmail.Text = "Email";
            btnEmail.Click += (s, e) => LaunchEmail();
            btnExport = new SimpleButton();
            btnExport.Text = "Export to PDF";
            btnExport.Click += (s, e) => Export();
            btnPrint = new SimpleButton();
            btnPrint.Text = "Print";
            btnPrint.Click += (s, e) => Print();
            foreach (SimpleButton button in new[] { btnEmail, btnExport, btnPrint })
            {
                button.Dock = DockStyle.Left;
                button.Width = 120;
                panelButtons.Controls.Add(button);
            }
            Controls.Add(panelPages);
            Controls.Add(panelButtons);
        }

        protected internal override void LoadData()
        {
            if (baseModel != null)
            {
                baseModel.LoadData(null);
            }
        }

        /// <summary>
        /// Lays the report out and shows its pages.
        /// </summary>
        internal void AddDocumentSource()
        {
            ClearDocumentSource();
            if (ReportSource == null)
            {
                return;
            }
            ReportSource.CreateDocument();
            int top = 10;
            foreach (ReportPage page in ReportSource.Pages)
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.Size = new Size((int)page.Size.Width, (int)page.Size.Height);
                pictureBox.Location = new Point(10, top);
                pictureBox.BackColor = Color.White;
                pictureBox.Paint += (s, e) => page.Draw(e.Graphics, e.Graphics.DpiX);
                panelPages.Controls.Add(pictureBox);
                top += pictureBox.Height + 10;
            }
        }

        internal void ClearDocumentSource()
        {
            while (panelPages.Controls.Count != 0)
            {
                panelPages.Controls[0].Dispose();
            }
        }

        /// <summary>
        /// Prints on the printer chosen in the print dialog; where no printer is installed, the
        /// report can be printed to a PDF file instead.
        /// </summary>
        internal void Print()
        {
            if (ReportSource == null)
            {
                return;
            }
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                if (MessageBox.Show("No printer is installed. Print the report to a PDF file?", "Print",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Export();
                }
                return;
            }
            using (PrintDialog dialog = new PrintDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ReportSource.Print(dialog.PrinterSettings.PrinterName);
                }
            }
        }

        void Export()
        {
            if (ReportSource == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF files (*.pdf)|*.pdf";
                dialog.FileName = (string.IsNullOrEmpty(ReportSource.DisplayName) ? "Report" : ReportSource.DisplayName) + ".pdf";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ReportSource.ExportToPdf(dialog.FileName);
                }
            }
        }

        void LaunchEmail()
        {
            if (ReportSource == null || OnLaunchEmail == null)
            {
                return;
            }
            string folder = PathSettings.TempConvertEmailFolder.GetSettings();
            Directory.CreateDirectory(folder);
            string path = folder + "Report.pdf";
            ReportSource.ExportToPdf(path);
            OnLaunchEmail(this, new EmailEventArgs(new EmailAttachment(path)));
        }
    }
}
