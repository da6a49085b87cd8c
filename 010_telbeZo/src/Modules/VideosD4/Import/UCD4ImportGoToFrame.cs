using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.VideosD4.Import;

namespace telbeZo.Modules.VideosD4.Import
{
    /// <summary>
    /// Asks for a date and time and plays the recording of the disk that holds it, from that time.
    /// </summary>
    public class UCD4ImportGoToFrame : UCStandardFlyout
    {
        internal delegate void OnPlayHandler(DataRow selectedLine, DateTime selectedDate);
        internal event OnPlayHandler OnPlay;

        internal ImportModel model;

        public UCD4ImportGoToFrame()
        {
            InitializeComponent();
            Caption = "Go To Frame";
            Height -= panelBottom.Height;

            btnGo.Click += (s, e) =>
            {
                DateTime date = dateEdit_Frame.DateTime;
                DataRow row = model.ImportSource.Rows.Cast<DataRow>().FirstOrDefault(r =>
                    r.GetValue<DateTime>("start_date").Value <= date && date <= r.GetValue<DateTime>("end_date").Value);
                if (row == null)
                {
                    MessageBox.Show("No video of the DVR holds this time !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (OnPlay != null)
                {
                    OnPlay(row, date);
                }
                GoBack();
            };
        }

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();
            DataRow first = model.ImportSource.Rows.Cast<DataRow>().FirstOrDefault();
            dateEdit_Frame.DateTime = first != null ? first.GetValue<DateTime>("start_date").Value : DateTime.Now;
        }

        void InitializeComponent()
        {
            LabelControl label = new LabelControl();
            dateEdit_Frame = new DateEdit();
            btnGo = new SimpleButton();
            PanelControl panel = new PanelControl();

            label.Text = "Date and time:";
            label.Location = new System.Drawing.Point(10, 14);
            dateEdit_Frame.Location = new System.Drawing.Point(100, 10);
            dateEdit_Frame.Size = new System.Drawing.Size(180, 20);
            dateEdit_Frame.Properties.Mask.EditMask = "MM/dd/yyyy HH:mm:ss";
            btnGo.Text = "Play";
            btnGo.Location = new System.Drawing.Point(290, 8);
            btnGo.Size = new System.Drawing.Size(80, 24);
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(label);
            panel.Controls.Add(dateEdit_Frame);
            panel.Controls.Add(btnGo);

            this.Controls.Add(panel);
            this.Controls.SetChildIndex(panel, 0);
            this.Name = "UCD4ImportGoToFrame";
            this.Size = new System.Drawing.Size(400, 130);
        }

        DateEdit dateEdit_Frame;
        SimpleButton btnGo;
    }
}
