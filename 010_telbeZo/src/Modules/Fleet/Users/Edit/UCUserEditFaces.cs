using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using telbeZo.Models.Fleet.Users.Edit;

namespace telbeZo.Modules.Fleet.Users.Edit
{
    /// <summary>
    /// The face pictures learnt for the user; with AllowDelete a picture can be deleted from its
    /// context menu.
    /// </summary>
    public class UCUserEditFaces : UCInternal
    {
        UserEditModel model;
        FlowLayoutPanel facesPanel;

        public bool AllowDelete { get; set; }

        public UCUserEditFaces()
        {
            facesPanel = new FlowLayoutPanel();
            facesPanel.Dock = DockStyle.Fill;
            facesPanel.AutoScroll = true;
            Controls.Add(facesPanel);
        }

        protected override void ModelAdded()
        {
            model = (UserEditModel)baseModel;
        }

        protected internal override void LoadData()
        {
            if (model == null) return;
            model.LoadFaceThumbnail();

            facesPanel.Controls.Clear();
            foreach (DataRow faceLine in model.FacesSource.Rows)
            {
                PictureBox picture = new PictureBox();
                picture.Size = new Size(80, 80);
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Image = model.GetFaceThumbnail(faceLine);
                picture.Tag = faceLine;
                picture.DoubleClick += (s, e) => model.LaunchFaceThumbnailDetails(faceLine);
                if (AllowDelete)
                {
                    ContextMenuStrip menu = new ContextMenuStrip();
                    menu.Items.Add("Delete", null, (s, e) => DeleteFace(faceLine));
                    picture.ContextMenuStrip = menu;
                }
                facesPanel.Controls.Add(picture);
            }
        }

        void DeleteFace(DataRow faceLine)
        {
            string error;
            if (!model.FaceThumbnailDelete(faceLine, out error))
            {
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadData();
        }
    }
}
