/*
 * Shows the support section as a tile menu: one group of four wide tiles, all wired to a single
 * click handler that maps the clicked tile to a SectionSupport value and passes it to the model's
 * LaunchSection. The model comes from the CreateModel<SupportModel> factory handed to the base
 * constructor, and is read back into a field once the tiles exist.
 */
using DevExpress.XtraEditors;
using telbeZo.Models.Support;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules.Support {
    /// <summary>
    /// Main support section. This control is launched from external controls
    /// </summary>
    public class UCMainSupport : UCStandard {
        #region Fields
        /// <summary>
        /// Control model
        /// </summary>
        private SupportModel model;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Main constructor
        /// </summary>
        public UCMainSupport() : base(CreateModel<SupportModel>) {
            // Builds the tiles and subscribes each one's ItemClick to TileItem_ItemClick before
            // the caption and selection are adjusted below.
            InitializeComponent();

            // Configure control
            InternalCaption = "Support";
            // Disable default item selection
            tileControl.SelectedItem = null;

            // GetModel<SupportModel>() returns the model for the type given to the base factory,
            // and it is stored so the click handler can reach it without looking it up again.
            this.model = GetModel<SupportModel>();
        }
        #endregion Constructor

        #region Event handling
        private void TileItem_ItemClick(object sender, TileItemEventArgs e) {
            // The sender is matched by reference against the four tile fields, so a click from any
            // other item falls through every branch and launches nothing.
            if (sender.Equals(tileItemWikiSupport))
                model.LaunchSection(SectionSupport.Support_Wiki);

            else if (sender.Equals(tileItemSupportTicket))
                model.LaunchSection(SectionSupport.Support_Ticket);

            else if (sender.Equals(tileItemRma))
                model.LaunchSection(SectionSupport.Support_RMA);

            else if (sender.Equals(tileItemContact))
                model.LaunchSection(SectionSupport.Support_Contact);
        }
        #endregion Event handling

        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="T:System.Windows.Forms.UserControl" />. 
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose does work.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemWikiSupport = new DevExpress.XtraEditors.TileItem();
            this.tileItemSupportTicket = new DevExpress.XtraEditors.TileItem();
            this.tileItemContact = new DevExpress.XtraEditors.TileItem();
            this.tileItemRma = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 544);
            this.panelBottom.Size = new System.Drawing.Size(1111, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1111, 30);
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowGlyphSkinning = true;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.ItemSize = 100;
            this.tileControl.Location = new System.Drawing.Point(0, 30);
            this.tileControl.MaxId = 11;
            this.tileControl.Name = "tileControl";
            this.tileControl.RowCount = 1;
            this.tileControl.ShowGroupText = true;
            this.tileControl.Size = new System.Drawing.Size(1111, 514);
            this.tileControl.TabIndex = 4;
            this.tileControl.Text = "Fleet Manager";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemWikiSupport);
            this.tileGroup2.Items.Add(this.tileItemSupportTicket);
            this.tileGroup2.Items.Add(this.tileItemContact);
            this.tileGroup2.Items.Add(this.tileItemRma);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "Support";
            // 
            // tileItemWikiSupport
            // 
            this.tileItemWikiSupport.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(78, 114, 91);
            this.tileItemWikiSupport.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemWikiSupport.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemWikiSupport.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.tileItemWikiSupport.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemWikiSupport.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemWikiSupport.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemWikiSupport.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemWikiSupport.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemWikiSupport.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemWikiSupport.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemWikiSupport.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemWikiSupport.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemWikiSupport.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemWikiSupport.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemWikiSupport.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemWikiSupport.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemWikiSupport.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemWikiSupport.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemWikiSupport.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement1.Text = "Wiki Help";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemWikiSupport.Elements.Add(tileItemElement1);
            this.tileItemWikiSupport.Id = 0;
            this.tileItemWikiSupport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemWikiSupport.Name = "tileItemWikiSupport";
            this.tileItemWikiSupport.ItemClick += TileItem_ItemClick;
            // 
            // tileItemSupportTicket
            // 
            this.tileItemSupportTicket.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(78, 114, 91);
            this.tileItemSupportTicket.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemSupportTicket.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemSupportTicket.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.tileItemSupportTicket.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemSupportTicket.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemSupportTicket.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemSupportTicket.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemSupportTicket.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemSupportTicket.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemSupportTicket.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemSupportTicket.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemSupportTicket.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemSupportTicket.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemSupportTicket.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemSupportTicket.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemSupportTicket.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemSupportTicket.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemSupportTicket.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemSupportTicket.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement2.Text = "Open a Support Ticket";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemSupportTicket.Elements.Add(tileItemElement2);
            this.tileItemSupportTicket.Id = 3;
            this.tileItemSupportTicket.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSupportTicket.Name = "tileItemSupportTicket";
            this.tileItemSupportTicket.ItemClick += TileItem_ItemClick;
            // 
            // tileItemContact
            // 
            this.tileItemContact.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(78, 114, 91);
            this.tileItemContact.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemContact.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemContact.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.tileItemContact.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemContact.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemContact.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemContact.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemContact.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemContact.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemContact.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemContact.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemContact.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemContact.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemContact.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemContact.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemContact.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemContact.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemContact.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemContact.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement3.Text = "Contact Support";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemContact.Elements.Add(tileItemElement3);
            this.tileItemContact.Id = 5;
            this.tileItemContact.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemContact.Name = "tileItemContact";
            this.tileItemContact.ItemClick += TileItem_ItemClick;
            // 
            // tileItemRma
            // 
            this.tileItemRma.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(78, 114, 91);
            this.tileItemRma.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemRma.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemRma.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.tileItemRma.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemRma.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemRma.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemRma.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemRma.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemRma.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemRma.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemRma.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemRma.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemRma.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemRma.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemRma.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemRma.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemRma.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemRma.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemRma.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement4.Text = "RMA Request Form";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemRma.Elements.Add(tileItemElement4);
            this.tileItemRma.Id = 9;
            this.tileItemRma.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemRma.Name = "tileItemRma";
            this.tileItemRma.ItemClick += TileItem_ItemClick;
            // 
            // UCMainSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl);
            this.Name = "UCMainSupport";
            this.Size = new System.Drawing.Size(1111, 594);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.tileControl, 0);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the designer-created tiles; the handler compares senders against these same
        /// references.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemWikiSupport;
        private DevExpress.XtraEditors.TileItem tileItemSupportTicket;
        private DevExpress.XtraEditors.TileItem tileItemContact;
        private DevExpress.XtraEditors.TileItem tileItemRma;
    }
}
