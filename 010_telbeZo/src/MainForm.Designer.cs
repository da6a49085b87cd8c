namespace telbeZo {
	partial class MainForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
			DevExpress.Utils.Animation.SlideFadeTransition slideFadeTransition1 = new DevExpress.Utils.Animation.SlideFadeTransition();
			DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainContainer = new MainContainer();
			this.tileNavPane = new DevExpress.XtraBars.Navigation.TileNavPane();
			this.navButtonUser = new DevExpress.XtraBars.Navigation.NavButton();
			this.navButtonSettings = new DevExpress.XtraBars.Navigation.NavButton();
			this.navButtonImport = new DevExpress.XtraBars.Navigation.NavButton();
			this.navButtonTransferActivities = new DevExpress.XtraBars.Navigation.NavButton();
			this.navButtonLogout = new DevExpress.XtraBars.Navigation.NavButton();
			this.transitionManager = new DevExpress.Utils.Animation.TransitionManager();
			this.mainTileBar = new DevExpress.XtraBars.Navigation.TileBar();
			this.mainTileBarGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
			this.tileBarItemDashboard = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.tileBarItemPlayReview = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.tileBarItemVideos = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.tileBarItemGpsTracker = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.tileBarItemFleetManager = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.tileBarItemReports = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.SuspendLayout();
			// 
			// mainContainer
			// 
			this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainContainer.Location = new System.Drawing.Point(0, 145);
			this.mainContainer.Name = "mainContainer";
			this.mainContainer.Size = new System.Drawing.Size(1154, 540);
			this.mainContainer.TabIndex = 7;
			// 
			// tileNavPane
			// 
			this.tileNavPane.AllowGlyphSkinning = true;
			this.tileNavPane.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
			this.tileNavPane.Appearance.Options.UseBackColor = true;
			this.tileNavPane.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(208, 212, 219);
			this.tileNavPane.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
			this.tileNavPane.AppearanceHovered.Options.UseBackColor = true;
			this.tileNavPane.AppearanceHovered.Options.UseForeColor = true;
			this.tileNavPane.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(208, 212, 219);
			this.tileNavPane.AppearanceSelected.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
			this.tileNavPane.AppearanceSelected.Options.UseBackColor = true;
			this.tileNavPane.AppearanceSelected.Options.UseForeColor = true;
			this.tileNavPane.ButtonPadding = new System.Windows.Forms.Padding(12);
			this.tileNavPane.Buttons.Add(this.navButtonUser);
			this.tileNavPane.Buttons.Add(this.navButtonSettings);
			this.tileNavPane.Buttons.Add(this.navButtonImport);
			this.tileNavPane.Buttons.Add(this.navButtonTransferActivities);
			this.tileNavPane.Buttons.Add(this.navButtonLogout);
			this.tileNavPane.DefaultCategory.Name = "tileNavCategory1";
			this.tileNavPane.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
			this.tileNavPane.DefaultCategory.OwnerCollection = null;
			this.tileNavPane.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			this.tileNavPane.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
			this.tileNavPane.Dock = System.Windows.Forms.DockStyle.Top;
			this.tileNavPane.Location = new System.Drawing.Point(0, 0);
			this.tileNavPane.Name = "tileNavPane";
			this.tileNavPane.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.Empty;
			this.tileNavPane.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
			this.tileNavPane.Size = new System.Drawing.Size(1154, 45);
			this.tileNavPane.TabIndex = 1;
			this.tileNavPane.Text = "tileNavPane1";
			// 
			// navButtonUser
			// 
			this.navButtonUser.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.navButtonUser.Caption = "Welcome Brivedor User";
			this.navButtonUser.Enabled = false;
			this.navButtonUser.Name = "navButtonUser";
			// 
			// navButtonSettings
			// 
			this.navButtonSettings.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
			this.navButtonSettings.Caption = "Settings";
			this.navButtonSettings.Glyph = global::telbeZo.Properties.Resources.section_settings;
			this.navButtonSettings.Name = "navButtonSettings";
			// 
			// navButtonImport
			// 
			this.navButtonImport.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
			this.navButtonImport.Caption = "Import Viewer";
			this.navButtonImport.Glyph = global::telbeZo.Properties.Resources.section_import;
			this.navButtonImport.Name = "navButtonImport";
			// 
			// navButtonTransferActivities
			// 
			this.navButtonTransferActivities.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
			this.navButtonTransferActivities.Caption = "Transfer Activities";
			this.navButtonTransferActivities.Glyph = global::telbeZo.Properties.Resources.section_transfer;
			this.navButtonTransferActivities.Name = "navButtonTransferActivities";
			// 
			// navButtonLogout
			// 
			this.navButtonLogout.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
			this.navButtonLogout.Caption = "Logout";
			this.navButtonLogout.Glyph = global::telbeZo.Properties.Resources.section_logout;
			this.navButtonLogout.Name = "navButtonLogout";
			// 
			// transitionManager
			// 
			this.transitionManager.ShowWaitingIndicator = false;
			transition1.Control = this.mainContainer;
			slideFadeTransition1.Parameters.Background = System.Drawing.Color.Empty;
			slideFadeTransition1.Parameters.EffectOptions = DevExpress.Utils.Animation.PushEffectOptions.FromRight;
			transition1.TransitionType = slideFadeTransition1;
			this.transitionManager.Transitions.Add(transition1);
			// 
			// mainTileBar
			// 
			this.mainTileBar.AllowDrag = false;
			this.mainTileBar.AllowSelectedItem = true;
			this.mainTileBar.BackColor = System.Drawing.Color.Transparent;
			this.mainTileBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.mainTileBar.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			this.mainTileBar.Groups.Add(this.mainTileBarGroup);
			this.mainTileBar.IndentBetweenItems = 5;
			this.mainTileBar.ItemPadding = new System.Windows.Forms.Padding(6);
			this.mainTileBar.ItemSize = 50;
			this.mainTileBar.Location = new System.Drawing.Point(0, 45);
			this.mainTileBar.MaxId = 17;
			this.mainTileBar.Name = "mainTileBar";
			this.mainTileBar.Padding = new System.Windows.Forms.Padding(5, 5, 5, 1);
			this.mainTileBar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
			this.mainTileBar.SelectedItem = this.tileBarItemVideos;
			this.mainTileBar.SelectionColor = System.Drawing.Color.FromArgb(150, 150, 150);
			this.mainTileBar.ShowGroupText = false;
			this.mainTileBar.Size = new System.Drawing.Size(1154, 100);
			this.mainTileBar.TabIndex = 11;
			this.mainTileBar.Text = "tileBar1";
			this.mainTileBar.WideTileWidth = 140;
			// 
			// mainTileBarGroup
			// 
			this.mainTileBarGroup.Items.Add(this.tileBarItemDashboard);
			this.mainTileBarGroup.Items.Add(this.tileBarItemPlayReview);
			this.mainTileBarGroup.Items.Add(this.tileBarItemVideos);
			this.mainTileBarGroup.Items.Add(this.tileBarItemGpsTracker);
			this.mainTileBarGroup.Items.Add(this.tileBarItemFleetManager);
			this.mainTileBarGroup.Items.Add(this.tileBarItemReports);
			this.mainTileBarGroup.Name = "mainTileBarGroup";
			// 
			// tileBarItemDashboard
			// 
			this.tileBarItemDashboard.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(33, 66, 99);
			this.tileBarItemDashboard.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileBarItemDashboard.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tileItemElement1.Appearance.Normal.Options.UseFont = true;
			tileItemElement1.Image = global::telbeZo.Properties.Resources.section_dashboard;
			tileItemElement1.Text = "Dashboard";
			this.tileBarItemDashboard.Elements.Add(tileItemElement1);
			this.tileBarItemDashboard.Id = 9;
			this.tileBarItemDashboard.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItemDashboard.Name = "tileBarItemDashboard";
			// 
			// tileBarItemPlayReview
			// 
			this.tileBarItemPlayReview.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(204, 109, 0);
			this.tileBarItemPlayReview.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileBarItemPlayReview.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tileItemElement2.Appearance.Normal.Options.UseFont = true;
			tileItemElement2.Image = global::telbeZo.Properties.Resources.section_play;
			tileItemElement2.Text = "Events & Reviews";
			this.tileBarItemPlayReview.Elements.Add(tileItemElement2);
			this.tileBarItemPlayReview.Id = 10;
			this.tileBarItemPlayReview.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItemPlayReview.Name = "tileBarItemPlayReview";
			// 
			// tileBarItemVideos
			// 
			this.tileBarItemVideos.AppearanceItem.Normal.BackColor = System.Drawing.Color.Brown;
			this.tileBarItemVideos.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileBarItemVideos.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tileItemElement3.Appearance.Normal.Options.UseFont = true;
			tileItemElement3.Image = global::telbeZo.Properties.Resources.section_merge;
			tileItemElement3.Text = "Dvr";
			this.tileBarItemVideos.Elements.Add(tileItemElement3);
			this.tileBarItemVideos.Id = 15;
			this.tileBarItemVideos.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItemVideos.Name = "tileBarItemVideos";
			// 
			// tileBarItemGpsTracker
			// 
			this.tileBarItemGpsTracker.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(0, 115, 196);
			this.tileBarItemGpsTracker.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileBarItemGpsTracker.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tileItemElement4.Appearance.Normal.Options.UseFont = true;
			tileItemElement4.Image = global::telbeZo.Properties.Resources.section_gps;
			tileItemElement4.Text = "GPS";
			this.tileBarItemGpsTracker.Elements.Add(tileItemElement4);
			this.tileBarItemGpsTracker.Id = 11;
			this.tileBarItemGpsTracker.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItemGpsTracker.Name = "tileBarItemGpsTracker";
			// 
			// tileBarItemFleetManager
			// 
			this.tileBarItemFleetManager.AppearanceItem.Normal.BackColor = System.Drawing.Color.Olive;
			this.tileBarItemFleetManager.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileBarItemFleetManager.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			tileItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tileItemElement5.Appearance.Normal.Options.UseFont = true;
			tileItemElement5.Image = global::telbeZo.Properties.Resources.section_fleet;
			tileItemElement5.Text = "Fleet Manager";
			this.tileBarItemFleetManager.Elements.Add(tileItemElement5);
			this.tileBarItemFleetManager.Id = 12;
			this.tileBarItemFleetManager.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItemFleetManager.Name = "tileBarItemFleetManager";
			// 
			// tileBarItemReports
			// 
			this.tileBarItemReports.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.tileBarItemReports.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileBarItemReports.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			tileItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tileItemElement6.Appearance.Normal.Options.UseFont = true;
			tileItemElement6.Image = global::telbeZo.Properties.Resources.section_reports;
			tileItemElement6.Text = "Reports";
			this.tileBarItemReports.Elements.Add(tileItemElement6);
			this.tileBarItemReports.Id = 13;
			this.tileBarItemReports.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItemReports.Name = "tileBarItemReports";
			// 
			// MainForm
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1154, 685);
			this.Controls.Add(this.mainContainer);
			this.Controls.Add(this.mainTileBar);
			this.Controls.Add(this.tileNavPane);
			this.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Brivedor WelvoVia 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}

		private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane;
		private MainContainer mainContainer;
		private DevExpress.Utils.Animation.TransitionManager transitionManager;
		private DevExpress.XtraBars.Navigation.TileBar mainTileBar;
		private DevExpress.XtraBars.Navigation.TileBarGroup mainTileBarGroup;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemDashboard;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemPlayReview;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemGpsTracker;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemFleetManager;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemReports;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemVideos;
		private DevExpress.XtraBars.Navigation.NavButton navButtonUser;
		private DevExpress.XtraBars.Navigation.NavButton navButtonSettings;
		private DevExpress.XtraBars.Navigation.NavButton navButtonImport;
		private DevExpress.XtraBars.Navigation.NavButton navButtonLogout;
		private DevExpress.XtraBars.Navigation.NavButton navButtonTransferActivities;
	}
}
