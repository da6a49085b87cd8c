/*
 * Shows a user's details beside a fleet tree. Clicking a tree node stores its id and name in the
 * model's load parameters and reloads the screen. LoadData shows a wait form, awaits the model's
 * asynchronous load, then refreshes the details control and enables or disables the bottom panel.
 * The model raises events to refill the tree and to push last-week totals into button captions;
 * those handlers are attached in the constructor and detached on disposing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.FleetTree;
using telbeZo.Models.Fleet.Users.Details;

namespace telbeZo.Modules.Fleet.Users.Details
{
	public partial class UCMainUserDetails : UCStandard
	{
		private UserDetailsModel model;

		public UCMainUserDetails()
			: base(CreateModel<UserDetailsModel>)
		{
			InitializeComponent();
			Caption = "Details";
			// The model is fetched after InitializeComponent, so the tree and details controls
			// wired below already exist.
			model = GetModel<UserDetailsModel>();

			model.OnRefreshTreeList += RefreshTreeList;
			model.OnLoadDetails += LoadDetails;

			uFleetTree.ShowColumns = false;
			uFleetTree.SetCompanyName = MainSettings.CompanyName;
			uFleetTree.SetFleetType = FleetType.Drivers;
			uFleetTree.OnClickFleet += (sender, args) =>
			{
				model.loadParams.userID = args.fleetID;
				model.loadParams.fullName = args.fleetName;
				LoadData();
			};

			uDetails.BaseModel = model;

		}

		protected override async void LoadData()
		{
			Caption = "Details for " + model.loadParams.fullName;
			WaitManager.ShowForm();

			bool loaded = await model.LoadDataAsync();

			// Runs whether or not the load succeeded, so the details view is refreshed even after
			// a failed load.
			uDetails.LoadData();
			// The bottom buttons are enabled only when the load succeeds.
			if (loaded)
				panelBottom.EnableAll();
			else
				panelBottom.DisableAll();

			WaitManager.CloseForm();
		}

		protected internal override void OnTransitionCompleted()
		{
			base.OnTransitionCompleted();
			uFleetTree.SetTreeFocus(model.loadParams.userID, FleetEntityType.Fleet);
			// Widens the tree column to 300 from its designer width of 192 once the transition
			// ends.
			layoutControlItem_Tree.Width = 300;
		}

		protected override void OnDisposing()
		{
			// Removes the handlers attached in the constructor, so the model's events no longer
			// reach this control.
			model.OnRefreshTreeList -= RefreshTreeList;
			model.OnLoadDetails -= LoadDetails;
			base.OnDisposing();
		}

		private void LoadDetails(object sender, DetailsArgs e)
		{
			Action setText = () =>
				{
					string labelEvents = "Last Week Events: " + e.totalEvents;
					// N2 forces two decimals: a distance of 12.5 with a max speed of 80 gives
					// "12.50" and "80.00".
					string labelGPS = "Last Week: " + e.totalDistance.ToString("N2") +
					                  " (" + CommonStrings.GetDistanceSufix() + ") - " +
					                  e.maxSpeed.ToString("N2") + " (" + CommonStrings.GetSpeedSufix() + ")";

					// These names must match the Name values set in InitializeBottomPanel.
					panelBottom.ChangeText("BtnEvents", labelEvents);
					panelBottom.ChangeText("BtnGps", labelGPS);
				};
			this.SafeInvoke(setText);
		}

		private void RefreshTreeList(EnumerableRowCollection<DataRow> TreeSource)
		{
			uFleetTree.FillTreeList(TreeSource);
		}

		protected override void InitializeBottomPanel()
		{
			var btns = new List<ButtonInfo>();
			btns.Add(new ButtonInfo
				{
					Text = "Export/Print",
					Name = "BtnPrint",
					MouseEventHandler = (s, e) => model.LaunchExportPrint()
				});
			btns.Add(new ButtonInfo
				{
					Text = "Events",
					Name = "BtnEvents",
					MouseEventHandler = (s, e) => model.LaunchEvents()
				});
			btns.Add(new ButtonInfo
				{
					Text = "Gps Info",
					Name = "BtnGps",
					MouseEventHandler = (s, e) => model.LaunchGpsTracker()
				});
			btns.Add(new ButtonInfo
				{
					Text = "Attachments",
					Name = "BtnAttachments",
					MouseEventHandler = (s, e) => model.LaunchAttachments()
				});
			btns.Add(new ButtonInfo
				{
					Text = "Reports",
					Name = "BtnReports",
					MouseEventHandler = (s, e) => model.LaunchReports()
				});

			panelBottom.InitializePanel(btns, 220);
		}
	}
}
