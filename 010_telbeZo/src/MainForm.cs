/*
 * Hosts the application's modules inside mainContainer and routes the tile bar and the top
 * navigation buttons to MainModel, which creates, swaps and removes the module controls. The
 * constructor builds the caption, the MainModel and the notifications model. OnLoad tags every
 * tile and button with a MainModule value, hooks up their events and the transition, then opens
 * the login module with all navigation disabled. When login succeeds, RunAfterLogin may launch an
 * update installer, opens the first module, enables controls according to the user's permissions,
 * and may start notifications. The allowSelectModule flag blocks user navigation while the code
 * changes the tile selection itself or while login is pending.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.Utils.Animation;
using DevExpress.Mvvm.POCO;
using telbeZo.Common;
using telbeZo.Models;
using telbeZo.Models.Login;
using quaviVia.Settings;
using telbeZo.Models.Notifications;
using telbeZo.Modules;
using telbeZo.Modules.Dashboard;
using telbeZo.Modules.Login;

namespace telbeZo {
	public partial class MainForm : XtraForm, IMainInterface, ISupportTransitions, ISupportEnableDisable, ISupportLogout {
		/// <summary>
		/// Created in InitMainModel. Its ModuleAdded and ModuleRemoved events put module controls
		/// into mainContainer and take them out.
		/// </summary>
		private MainModel mainModel;
		private NotificationsModel notificationsModel;
		/// <summary>
		/// While false, SelectModule ignores tile and navigation events. The code clears it around
		/// its own SelectedItem assignments so they don't open a module, and keeps it false from
		/// RunLogin until RunAfterLogin.
		/// </summary>
		bool allowSelectModule=false;

		/// <summary>
		/// Being static, it is shared by all instances. The constructor sets it, and RunAfterLogin
		/// reuses it as the base when it appends the location name.
		/// </summary>
		static string Caption;

		public MainForm() {
			InitializeComponent();

			ColorsManager.Init();

			// Three captions are possible: base station running as DrivePad, base station
			// otherwise, and terminal, each with its own version constant.
			if (GlobalSettings.C_IS_BASE_STATION) {
				if (MainSettings.RunAsDrivePad) {
					Caption= "DrivePad - " + GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION + " version";
				}
				else {
					Caption="Brivedor WelvoVia - " + GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION + " version";
				}
			} else {
				Caption="Brivedor Terminal - " + GlobalSettings.C_BRIVEDOR_VERSION_TERMINAL + " version";
			}
			this.Text=Caption;
			// --- tiles color ---------
			this.tileBarItemDashboard.AppearanceItem.Normal.BackColor=ColorExt.GetHexaColor(Color.Empty, "336699");
			// These runtime colors replace the tile colors set in the designer.
			this.tileBarItemPlayReview.AppearanceItem.Normal.BackColor=ColorExt.GetHexaColor(Color.Empty, "CC6633");
			this.tileBarItemVideos.AppearanceItem.Normal.BackColor=ColorExt.GetHexaColor(Color.Empty, "2B2E33");
			this.tileBarItemGpsTracker.AppearanceItem.Normal.BackColor=ColorExt.GetHexaColor(Color.Empty, "17A688");
			this.tileBarItemFleetManager.AppearanceItem.Normal.BackColor=ColorExt.GetHexaColor(Color.Empty, "0E8699");
			this.tileBarItemReports.AppearanceItem.Normal.BackColor=ColorExt.GetHexaColor(Color.Empty, "B67EE1");

			FlyoutManager.Assign(this);
			WaitManager.Assign(this);
			InitMainModel();

			// In DrivePad mode both navigation strips are hidden, so modules are opened only from
			// code, such as RunAfterLogin selecting DrivePadDashboard.
			if (MainSettings.RunAsDrivePad) {
				tileNavPane.Visible=false;
				mainTileBar.Visible=false;
			}
			// It is only created here. RunAfterLogin starts it, RunLogin(true) stops it, and
			// OnClosed disposes it.
			notificationsModel=new NotificationsModel(this);
		}


		/// <summary>
		/// The designer preselects the videos tile. InitTiles clears that selection before it
		/// subscribes to SelectedItemChanged, so no module opens from it. RunLogin(false) runs
		/// last, after tags and handlers exist.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			InitTiles();
			InitNavBar();
			InitTransition();

			RunLogin(false);
		}

		/// <summary>
		/// Logout runs before the base call raises the Closing event.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e) {
			LoginModel.DoLogout();
			base.OnClosing(e);
		}

		protected override void OnClosed(EventArgs e) {
			this.notificationsModel.Dispose();
			base.OnClosed(e);
		}

		void InitMainModel() {
			// ViewModelSource.Create builds the DevExpress MVVM proxy for MainModel. The form is
			// passed in, so the model can reach IMainInterface and the other interfaces it
			// implements.
			mainModel=ViewModelSource.Create(() => new MainModel(this));
			mainModel.ModuleAdded+=ModuleAdded;
			mainModel.ModuleRemoved+=ModuleRemoved;
			mainModel.ModuleTransitionCompleted+=ModuleTransitionCompleted;
		}

		void ModuleAdded(object sender, EventArgs e) {
			// The sender is the module control itself.
			Control control=sender as Control;
			mainContainer.AddControl(control);
		}

		void ModuleRemoved(object sender, EventArgs e) {
			Control control=sender as Control;
			// UCBase modules get their OnClosing call before their control leaves the container.
			if (control is UCBase ucbase) {
				ucbase.OnClosing();
			}
			mainContainer.RemoveControl(control);
		}

		void ModuleTransitionCompleted(object sender, EventArgs e) {
			UCBase module=sender as UCBase;
			if (module!=null) {
				module.RunAfterTransition();
			}
		}


		/// <summary>
		/// SelectModule reads these tags back to learn which module a tile stands for.
		/// </summary>
		void InitTiles() {
			this.tileBarItemDashboard.Tag=MainModule.Dashboard;
			this.tileBarItemPlayReview.Tag=MainModule.EventsX1;
			this.tileBarItemVideos.Tag=MainModule.VideosD4Import;
			this.tileBarItemGpsTracker.Tag=MainModule.GpsDashboard;
			this.tileBarItemFleetManager.Tag=MainModule.FleetDashboard;
			this.tileBarItemReports.Tag=MainModule.Reports;
			this.mainTileBar.SelectedItem=null;


			this.mainTileBar.SelectedItemChanged+=TileBarSelectedItemChanged;
		}

		/// <summary>
		/// The logout button is tagged Login, so SelectModule sends it to RunLogin(true).
		/// navButtonUser gets no tag or handler; it only shows the greeting.
		/// </summary>
		void InitNavBar() {
			this.navButtonSettings.Tag=MainModule.SettingsDashboard;
			this.navButtonImport.Tag=MainModule.ImportViewer;
			this.navButtonTransferActivities.Tag=MainModule.TransferActivities;
			this.navButtonLogout.Tag=MainModule.Login;

			this.navButtonSettings.ElementClick+=NavButtonElementClick;
			this.navButtonImport.ElementClick+=NavButtonElementClick;
			this.navButtonTransferActivities.ElementClick+=NavButtonElementClick;
			this.navButtonLogout.ElementClick+=NavButtonElementClick;
		}

		void TileBarSelectedItemChanged(object sender, TileItemEventArgs e) {
			SelectModule(e,null);
		}

		void NavButtonElementClick(object sender, NavElementEventArgs e) {
			SelectModule(null,e);
		}

		/// <summary>
		/// A navigation click clears the tile highlight even while selection is blocked. Tile
		/// arguments are checked before navigation arguments. An item that is missing or has no
		/// MainModule tag resolves to Unknown, which the other overload ignores.
		/// </summary>
		void SelectModule(TileItemEventArgs tileItemEventArgs, NavElementEventArgs navElementEventArgs) {
			if (tileItemEventArgs==null && navElementEventArgs==null) {
				return;
			}

			if (navElementEventArgs!=null)
				this.mainTileBar.SelectedItem=null;

			if (!allowSelectModule) {
				return;
			}

			MainModule module=MainModule.Unknown;
			if (tileItemEventArgs!=null) {
				if (tileItemEventArgs.Item!=null &&
					tileItemEventArgs.Item.Tag is MainModule) {
					module=(MainModule)tileItemEventArgs.Item.Tag;
				}
			}
			else if (navElementEventArgs!=null) {
				if (navElementEventArgs.Element!=null &&
					navElementEventArgs.Element.Tag is MainModule) {
					module=(MainModule)navElementEventArgs.Element.Tag;
				}
			}
			SelectModule(module);

		}

		/// <summary>
		/// Login and Dashboard go through their own flows. Unknown does nothing, and every other
		/// value goes straight to mainModel.SelectModule.
		/// </summary>
		void SelectModule(MainModule module) {
			switch (module) {
				case MainModule.Unknown:
					break;

				case MainModule.Login:
					RunLogin(true);
					break;


				case MainModule.Dashboard:
					RunDashboard();
					break;


				default:
					mainModel.SelectModule(module);
					break;
			}
		}

		/// <summary>
		/// Clearing first replaces the transition the designer added, so exactly one
		/// push-from-right transition covers mainContainer. This one also sets a frame interval and
		/// subscribes to the start and end events.
		/// </summary>
		void InitTransition() {
			this.transitionManager.Transitions.Clear();

			Transition transition=new Transition();
			transition.Control=this.mainContainer;
			SlideFadeTransition animation=new SlideFadeTransition();
			animation.Parameters.EffectOptions=PushEffectOptions.FromRight;
			transition.TransitionType=animation;
			this.transitionManager.Transitions.Add(transition);
			this.transitionManager.FrameInterval=3000;
			this.transitionManager.BeforeTransitionStarts += new BeforeTransitionStartsEventHandler(TransitionStarting);
			this.transitionManager.AfterTransitionEnds += new AfterTransitionEndsEventHandler(TransitionEnding);
		}

		/// <summary>
		/// For accounts other than DriverUser, the dashboard opens and its LoadModule event is
		/// routed to RunDashboard(MainModule), so the dashboard can open other modules. Driver
		/// users get the events module instead, and the events tile is highlighted while selection
		/// is blocked, so the highlight doesn't reopen the module.
		/// </summary>
		void RunDashboard() {
			if (MainSettings.UserAccountType!=UserAccountType.DriverUser) {
				mainModel.SelectModule(MainModule.Dashboard);
				UCMainDashboard module=mainModel.GetModule(MainModule.Dashboard) as UCMainDashboard;
				if (module==null) { // can not be null
					return;
				}
				module.LoadModule += RunDashboard;
			}
			else {
				mainModel.SelectModule(MainModule.EventsX1);
				allowSelectModule=false;
				this.mainTileBar.SelectedItem=this.tileBarItemPlayReview;
				allowSelectModule=true;
			}
		}

		/// <summary>
		/// The tile highlight is made to match the requested module while selection is blocked, and
		/// then the module is opened. For example, FleetVehicles highlights the fleet tile and then
		/// reaches mainModel.SelectModule(FleetVehicles) through the default branch. Settings
		/// modules clear the highlight, and any other module leaves it as it was.
		/// </summary>
		void RunDashboard(MainModule module) {
			allowSelectModule=false;
			if (module==MainModule.EventsX1) {
				this.mainTileBar.SelectedItem=this.tileBarItemPlayReview;
			}
			else if (module==MainModule.FleetDevicesX1 ||
					 module==MainModule.FleetDevicesD4 ||
					 module==MainModule.FleetVehicles ||
					 module==MainModule.FleetUsers) {
				this.mainTileBar.SelectedItem=this.tileBarItemFleetManager;
			}
			else if (module==MainModule.SettingsDashboard ||
					 module==MainModule.SettingsAdmin) {
				this.mainTileBar.SelectedItem=null;
			}
			allowSelectModule=true;

			SelectModule(module);
		}

		/// <summary>
		/// doLogout is false only for the first login from OnLoad. Logout stops notifications
		/// first. Navigation stays disabled until RunAfterLogin runs.
		/// </summary>
		void RunLogin(bool doLogout) {
			if (doLogout) {
				this.notificationsModel.Stop();
			}
			allowSelectModule=false;
			this.navButtonUser.Visible=false;

			DisableControls();

			LoadParams @params=new LoadParams(doLogout);
			mainModel.SelectModule(MainModule.Login,@params);

			UCLogin moduleLogin=mainModel.GetModule(MainModule.Login) as UCLogin;  // can not be null
			moduleLogin.LoginSuccessful += RunAfterLogin;
		}

		/// <summary>
		/// Both update checks run before any module opens. A successful installer launch closes the
		/// form and exits, skipping the rest. A failure shows the reason and continues into the
		/// normal start.
		/// </summary>
		void RunAfterLogin(object sender, LoginResult e) {
			WaitManager.CloseForm();

			// With location "Depot", for example, the title becomes Caption + " - Depot".
			if (MainSettings.LocationName!=String.Empty) {
				this.Text=Caption + " - " + MainSettings.LocationName;
			}

			if (e.installNewSoftwareVersionCC) {
				string message="A New Version of Brivedor WelvoVia is ready."+Environment.NewLine+"Please click OK to install !";
				MessageBox.Show(message,"New version",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				WaitManager.ShowForm();
				if (e.installerModel.LaunchInstaller(out string message2)) {
					WaitManager.CloseForm();
					this.Close();
					Application.Exit();
					return;
				}
				else {
					WaitManager.CloseForm();
					message2="Unable to install the new version !"+Environment.NewLine+"Reason: "+message2;
					message2+=Environment.NewLine+"Please contact the brivedor support.";
					MessageBox.Show(message2,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}

			if (e.installNewSoftwareVersionTerminal) {
				if (e.terminalModel.LaunchInstaller(out string message)) {
					this.Close();
					Application.Exit();
					return;
				}
				else {
					MessageBox.Show(message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}

			bool showEula=e.readEula;


			// The first module is opened before controls are enabled and before allowSelectModule
			// is set to true below.
			if (MainSettings.RunAsDrivePad) {
				SelectModule(MainModule.DrivePadDashboard);
			}
			else {
				SelectModule(MainModule.Dashboard);
			}

			// The dashboard tile is highlighted only after EnableControls has applied the user's
			// permissions.
			this.navButtonUser.Visible=true;
			this.navButtonUser.Caption="Welcome "+MainSettings.UserName;
			EnableControls();
			this.mainTileBar.SelectedItem=this.tileBarItemDashboard;
			allowSelectModule=true;

			// Notifications run only on the server version and never for BrivedorUser accounts.
			// RunLogin(true) stops them on logout.
			if ((MainSettings.UserAccountType!=UserAccountType.BrivedorUser)
				&& (GlobalSettings.C_IS_SERVER_VERSION)) {
				notificationsModel.Start();
			}
		}

		/// <summary>
		/// No animation starts when effects are turned off in settings or when the caller passes
		/// effective as false.
		/// </summary>
		void ISupportTransitions.StartTransition(bool effective) {
			if (!MainSettings.AllowTransitionEffect) {
				return;
			}

			if (effective) {
				transitionManager.StartTransition(mainContainer);
			}
		}

		/// <summary>
		/// When no animation runs, TransitionEnding is called directly, so the previous module is
		/// still disposed and the new one still gets OnTransitionCompleted.
		/// </summary>
		void ISupportTransitions.EndTransition(bool effective) {
			if (!effective || !MainSettings.AllowTransitionEffect) {
				TransitionEnding(null,EventArgs.Empty);
				return;
			}
			transitionManager.EndTransition();
		}

		void TransitionStarting(ITransition transition, CancelEventArgs e) {
		}

		/// <summary>
		/// BeginInvoke needs a window handle, so nothing runs before one exists. The work is
		/// marshalled to the UI thread when needed. The previous module is disposed before the
		/// selected module is told the transition completed.
		/// </summary>
		void TransitionEnding(ITransition transition, EventArgs e) {
			if (!IsHandleCreated) {
				return;
			}
			MethodInvoker methodInvoker=new MethodInvoker(() => {
				mainModel.DisposePreviousModule();
				UCBase module=this.mainModel.SelectedModule as UCBase;
				if (module!=null) {
					module.OnTransitionCompleted();
				}
			});


			if (this.InvokeRequired) {
				this.BeginInvoke(methodInvoker);
			}
			else {
				methodInvoker();
			}
		}



		void ISupportEnableDisable.Disable() {
			DisableControls();
		}

		void ISupportEnableDisable.Enable() {
			EnableControls();
		}

		/// <summary>
		/// Grays out all six tiles and the four action buttons, whatever the user's permissions.
		/// </summary>
		void DisableControls() {
			DisableTileBarItem(this.tileBarItemDashboard,false);
			DisableTileBarItem(this.tileBarItemPlayReview,false);
			DisableTileBarItem(this.tileBarItemVideos,false);
			DisableTileBarItem(this.tileBarItemGpsTracker,false);
			DisableTileBarItem(this.tileBarItemFleetManager,false);
			DisableTileBarItem(this.tileBarItemReports,false);
			DisableNavButton(this.navButtonSettings,false);
			DisableNavButton(this.navButtonImport,false);
			DisableNavButton(this.navButtonTransferActivities,false);
			DisableNavButton(this.navButtonLogout,false);
		}

		/// <summary>
		/// Any permission other than NoAccess enables a control. The dashboard tile depends only on
		/// account type, the videos tile shares the EventsPlayer permission, Transfer Activities
		/// uses the AdminSettings permission, and Logout is always enabled.
		/// </summary>
		void EnableControls() {
			bool isDriverUser=(MainSettings.UserAccountType==UserAccountType.DriverUser);

			bool playReview=MainSettings.GetUserPermission(SoftwareModules.EventsPlayer)!=UserPermisionType.NoAccess;
			bool videos=playReview;


			bool gpsTracker=MainSettings.GetUserPermission(SoftwareModules.GpsTracker)!=UserPermisionType.NoAccess;
			bool fleetManager=MainSettings.GetUserPermission(SoftwareModules.FleetManager)!=UserPermisionType.NoAccess;
			bool reports=MainSettings.GetUserPermission(SoftwareModules.Reports)!=UserPermisionType.NoAccess;
			bool settings=MainSettings.GetUserPermission(SoftwareModules.Settings)!=UserPermisionType.NoAccess;
			bool adminSettings=MainSettings.GetUserPermission(SoftwareModules.AdminSettings)!=UserPermisionType.NoAccess;
			bool import=MainSettings.GetUserPermission(SoftwareModules.EventsImport)!=UserPermisionType.NoAccess;

			if (!isDriverUser) {
				EnableTileBarItem(this.tileBarItemDashboard);
			}
			else {
				DisableTileBarItem(this.tileBarItemDashboard,true);
			}

			if (playReview) {
				EnableTileBarItem(this.tileBarItemPlayReview);
			}
			else {
				DisableTileBarItem(this.tileBarItemPlayReview,true);
			}

			if (videos) {
				EnableTileBarItem(this.tileBarItemVideos);
			}
			else {
				DisableTileBarItem(this.tileBarItemVideos,true);
			}

			if (gpsTracker) {
				EnableTileBarItem(this.tileBarItemGpsTracker);
			}
			else {
				DisableTileBarItem(this.tileBarItemGpsTracker,true);
			}

			if (fleetManager) {
				EnableTileBarItem(this.tileBarItemFleetManager);
			}
			else {
				DisableTileBarItem(this.tileBarItemFleetManager,true);
			}

			if (reports) {
				EnableTileBarItem(this.tileBarItemReports);
			}
			else {
				DisableTileBarItem(this.tileBarItemReports,true);
			}

			if (settings) {
				EnableNavBarButton(this.navButtonSettings);
			}
			else {
				DisableNavButton(this.navButtonSettings,true);
			}

			if (import) {
				EnableNavBarButton(this.navButtonImport);
			}
			else {
				DisableNavButton(this.navButtonImport,true);
			}

			if (adminSettings) {
				EnableNavBarButton(this.navButtonTransferActivities);
			}
			else {
				DisableNavButton(this.navButtonTransferActivities,true);
			}

			EnableNavBarButton(this.navButtonLogout);
		}

		/// <summary>
		/// Disabled tiles get light gray text, and enabled tiles get white text.
		/// </summary>
		static void DisableTileBarItem(TileBarItem tileBarItem, bool noPermission) {
			tileBarItem.Enabled=false;
			tileBarItem.AppearanceItem.Normal.ForeColor=ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
		}

		static void EnableTileBarItem(TileBarItem tileBarItem) {
			tileBarItem.Enabled=true;
			tileBarItem.AppearanceItem.Normal.ForeColor=Color.White;
		}


		static void DisableNavButton(NavButton navButton, bool noPermission) {
			navButton.Enabled=false;
			navButton.Appearance.ForeColor=Color.Gray;
		}

		static void EnableNavBarButton(NavButton navButton) {
			navButton.Enabled=true;
			navButton.Appearance.ForeColor=Color.White;
		}

		/// <summary>
		/// Same path as the logout button: notifications stop and the login module opens.
		/// </summary>
		void ISupportLogout.DoLogout() {
			RunLogin(true);
		}
	}
}
