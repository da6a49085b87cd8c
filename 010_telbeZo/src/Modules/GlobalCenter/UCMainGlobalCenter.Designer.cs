using telbeZo.Models.Support;

namespace telbeZo.Modules.GlobalCenter
{
	partial class UCMainGlobalCenter
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.TileControl tileControl;
		private DevExpress.XtraEditors.TileGroup tileGroup2;
		private DevExpress.XtraEditors.TileItem tileItemLogin;
		private DevExpress.XtraEditors.TileItem tileItemIphone;
		private DevExpress.XtraEditors.TileItem tileItemIpad;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
			this.tileControl = new DevExpress.XtraEditors.TileControl();
			this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
			this.tileItemLogin = new DevExpress.XtraEditors.TileItem();
			this.tileItemIphone = new DevExpress.XtraEditors.TileItem();
			this.tileItemIpad = new DevExpress.XtraEditors.TileItem();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
			this.panelBottom.Appearance.Options.UseBackColor = true;
			this.panelBottom.Location = new System.Drawing.Point(0, 611);
			this.panelBottom.Size = new System.Drawing.Size(1128, 50);
			// 
			// panelTop
			// 
			this.panelTop.Size = new System.Drawing.Size(1128, 30);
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
			this.tileControl.Size = new System.Drawing.Size(1128, 581);
			this.tileControl.TabIndex = 4;
			this.tileControl.Text = "Fleet Manager";
			// 
			// tileGroup2
			// 
			this.tileGroup2.Items.Add(this.tileItemLogin);
			this.tileGroup2.Items.Add(this.tileItemIphone);
			this.tileGroup2.Items.Add(this.tileItemIpad);
			this.tileGroup2.Name = "tileGroup2";
			this.tileGroup2.Text = "Global Center";
			// 
			// tileItemLogin
			// 
			this.tileItemLogin.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
			this.tileItemLogin.AppearanceItem.Hovered.Options.UseBackColor = true;
			this.tileItemLogin.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
			this.tileItemLogin.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.tileItemLogin.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tileItemLogin.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
			this.tileItemLogin.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemLogin.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemLogin.AppearanceItem.Normal.Options.UseFont = true;
			this.tileItemLogin.AppearanceItem.Normal.Options.UseForeColor = true;
			this.tileItemLogin.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
			this.tileItemLogin.AppearanceItem.Pressed.Options.UseBackColor = true;
			this.tileItemLogin.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
			this.tileItemLogin.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
			this.tileItemLogin.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tileItemLogin.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
			this.tileItemLogin.AppearanceItem.Selected.Options.UseBackColor = true;
			this.tileItemLogin.AppearanceItem.Selected.Options.UseBorderColor = true;
			this.tileItemLogin.AppearanceItem.Selected.Options.UseFont = true;
			this.tileItemLogin.AppearanceItem.Selected.Options.UseForeColor = true;
			tileItemElement1.Text = "Login To Global Center";
			tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemLogin.Elements.Add(tileItemElement1);
			this.tileItemLogin.Id = 0;
			this.tileItemLogin.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
			this.tileItemLogin.Name = "tileItemLogin";
			this.tileItemLogin.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
			// 
			// tileItemIphone
			// 
			this.tileItemIphone.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
			this.tileItemIphone.AppearanceItem.Hovered.Options.UseBackColor = true;
			this.tileItemIphone.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
			this.tileItemIphone.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.tileItemIphone.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tileItemIphone.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
			this.tileItemIphone.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemIphone.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemIphone.AppearanceItem.Normal.Options.UseFont = true;
			this.tileItemIphone.AppearanceItem.Normal.Options.UseForeColor = true;
			this.tileItemIphone.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
			this.tileItemIphone.AppearanceItem.Pressed.Options.UseBackColor = true;
			this.tileItemIphone.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
			this.tileItemIphone.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
			this.tileItemIphone.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tileItemIphone.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
			this.tileItemIphone.AppearanceItem.Selected.Options.UseBackColor = true;
			this.tileItemIphone.AppearanceItem.Selected.Options.UseBorderColor = true;
			this.tileItemIphone.AppearanceItem.Selected.Options.UseFont = true;
			this.tileItemIphone.AppearanceItem.Selected.Options.UseForeColor = true;
			tileItemElement2.Text = "Global Center for iPhone";
			tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemIphone.Elements.Add(tileItemElement2);
			this.tileItemIphone.Id = 3;
			this.tileItemIphone.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
			this.tileItemIphone.Name = "tileItemIphone";
			this.tileItemIphone.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
			// 
			// tileItemIpad
			// 
			this.tileItemIpad.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
			this.tileItemIpad.AppearanceItem.Hovered.Options.UseBackColor = true;
			this.tileItemIpad.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
			this.tileItemIpad.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.tileItemIpad.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tileItemIpad.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
			this.tileItemIpad.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemIpad.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemIpad.AppearanceItem.Normal.Options.UseFont = true;
			this.tileItemIpad.AppearanceItem.Normal.Options.UseForeColor = true;
			this.tileItemIpad.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
			this.tileItemIpad.AppearanceItem.Pressed.Options.UseBackColor = true;
			this.tileItemIpad.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
			this.tileItemIpad.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
			this.tileItemIpad.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tileItemIpad.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
			this.tileItemIpad.AppearanceItem.Selected.Options.UseBackColor = true;
			this.tileItemIpad.AppearanceItem.Selected.Options.UseBorderColor = true;
			this.tileItemIpad.AppearanceItem.Selected.Options.UseFont = true;
			this.tileItemIpad.AppearanceItem.Selected.Options.UseForeColor = true;
			tileItemElement3.Text = "Global Center for iPad";
			tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemIpad.Elements.Add(tileItemElement3);
			this.tileItemIpad.Id = 5;
			this.tileItemIpad.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
			this.tileItemIpad.Name = "tileItemIpad";
			this.tileItemIpad.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
			// 
			// UCMainGlobalCenter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tileControl);
			this.Name = "UCMainGlobalCenter";
			this.Size = new System.Drawing.Size(1128, 661);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.tileControl, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
