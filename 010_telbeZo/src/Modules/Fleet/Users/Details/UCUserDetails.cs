using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Users.Details;

namespace telbeZo.Modules.Fleet.Users.Details
{
    /// <summary>
    /// The driver's panel of the driver details screen: photo, general information and the totals
    /// of the last seven days, as the details model loads them.
    /// </summary>
    public class UCUserDetails : UCInternal
    {
        private UserDetailsModel model;
        private PictureEdit pictureEdit_User;
        private LabelControl labelControl_Info;
        private LabelControl labelControl_Totals;

        public UCUserDetails()
        {
            pictureEdit_User = new PictureEdit() { Location = new Point(10, 10), Size = new Size(160, 160) };
            pictureEdit_User.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            labelControl_Info = new LabelControl() { Location = new Point(190, 10), AutoSize = true };
            labelControl_Totals = new LabelControl() { Location = new Point(190, 190), AutoSize = true };
            this.Controls.AddRange(new Control[] { pictureEdit_User, labelControl_Info, labelControl_Totals });
        }

        protected override void ModelAdded()
        {
            model = (UserDetailsModel)this.baseModel;
            model.OnLoadImage += this.LoadImage;
            model.OnLoadDetails += this.LoadDetails;
        }

        protected internal override void LoadData()
        {
            if (model.UserInfoSource.Rows.Count == 0) return;

            DataRow Line = model.UserInfoSource.Rows[0];
            labelControl_Info.Text = string.Join(Environment.NewLine, new[] {
                Line.GetText("full_name"),
                "Location: " + Line.GetText("location_name"),
                "Department: " + Line.GetText("department_name"),
                "Position: " + Line.GetText("position"),
                "Hire date: " + Line.GetText("hiredate"),
                "Age: " + Line.GetText("age"),
                "Email: " + Line.GetText("email") });
        }

        private void LoadImage(Image img)
        {
            this.SafeInvoke(() => pictureEdit_User.Image = img, true);
        }

        private void LoadDetails(object sender, DetailsArgs e)
        {
            this.SafeInvoke(() => labelControl_Totals.Text = "Last 7 days: " + e.totalEvents + " events, " + e.totalDistance.ToString("N2") + " (" + CommonStrings.GetDistanceSufix() + ") distance, max speed " +
                e.maxSpeed.ToString("N2") + " (" + CommonStrings.GetSpeedSufix() + ")", true);
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnLoadImage -= this.LoadImage;
                model.OnLoadDetails -= this.LoadDetails;
            }
            base.OnDisposing();
        }
    }
}
