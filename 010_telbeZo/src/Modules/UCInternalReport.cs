using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using telbeZo.Models.Email;

namespace telbeZo.Modules
{
    /// <summary>
    /// Report viewer of UCStandardReport: loads the screen's model, shows the pages of the report's
    /// document one under the other, and asks for an e-mail with the report as a PDF attachment.
    /// </summary>
    public class UCInternalReport : UCInternal
    {
        internal event EventHandler<EmailEventArgs> OnLaunchEmail;

        public XtraReport ReportSource { get; set; }

        Panel panelPages;
        SimpleButton btnEmail;

        public UCInternalReport()
        {
            panelPages = new Panel();
            panelPages.Dock = DockStyle.Fill;
            panelPages.AutoScroll = true;
            panelPages.BackColor = Color.Gray;
            btnEmail = new SimpleButton();
            btnEmail.Text = "Email";
            btnEmail.Dock = DockStyle.Top;
            btnEmail.Click += (s, e) => LaunchEmail();
            Controls.Add(panelPages);
            Controls.Add(btnEmail);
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
