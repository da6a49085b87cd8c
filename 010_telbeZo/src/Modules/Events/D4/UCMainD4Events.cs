/*
 * Hosts three widget documents (search totals, a DVR player and the event list) in a table-style
 * widget view and binds all of them to one shared EventsModel. The constructor builds the child
 * controls, sets D4-specific search defaults on the model and routes load requests from the totals
 * and the list into the private LoadData. A load reloads the totals, awaits the model and then
 * refreshes the list and the bottom action buttons. Focus changes in the list run
 * CheckPermissions, which enables each bottom button for the selected row. Maximize and restore
 * events on the list document set the hosted control's IsMaximized flag and its caption.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using telbeZo.Models;
using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Modules.Events.Base;
using DevExpress.XtraEditors;
using quaviVia;

namespace telbeZo.Modules.Events.D4
{
	/// <summary>
	/// Embedded module, which provides the functionality for handling the Events on DVR level
	/// </summary>
	public partial class UCMainD4Events : UCStandard
    {
		#region Private Properties

		/// <summary>
		/// Shared by the totals, the player and the list, so a search made in one is seen by the
		/// others.
		/// </summary>
		EventsModel model;

		UCPlayerD4 uPlayer;
		UCEventsList uEventsList;
		UCEventsTotals uEventsTotals;
		#endregion

		#region Initialization
		/// <summary>
		/// The base takes a factory for the model, and GetModel below returns that same instance.
		/// </summary>
		public UCMainD4Events() : base(() => { return CreateModel<EventsModel>(); })
		{
			WaitManager.ShowForm();
			InitializeComponent();

            this.Caption = "DVR Events";

            uEventsTotals = new UCEventsTotals();
            uPlayer = new UCPlayerD4();
            uEventsList = new UCEventsList();
            model = GetModel<EventsModel>();
			// These defaults hold only until OnParentViewModelAttached gets a SearchEventParams
			// parameter, which replaces the whole searchParams object.
			model.searchParams.searchEventInterval = SearchEventInterval.All;
			model.searchParams.searchEventType = SearchEventType.D4Event;
			model.searchParams.searchEventTotal = SearchEventTotal.All;

            model.Player_D4 = uPlayer.Player;

            uEventsTotals.BaseModel = model;
            uEventsTotals.OnRequestLoadData += LoadData;
            uEventsList.BaseModel = model;
            // Plain assignment, not +=, so this replaces any restore handler already set on the
            // list.
            uEventsList.OnRequestRestore = RestoreDocument;
            uEventsList.OnRequestLoadData += LoadData;
            uEventsList.OnFocusedRowChanged += CheckPermissions;

            // Each designer document gets the name and full type name of the control meant for it
            // before the controls are added to the view.
            documentEventSearch.ControlName = "UCEventsTotals";
            documentEventSearch.ControlTypeName = "telbeZo.Modules.Events.Base.UCEventsTotals";
            documentPlayer.ControlName = "UCPlayerD4";
            documentPlayer.ControlTypeName = "telbeZo.Modules.Events.D4.UCPlayerD4";
            documentEventList.ControlName = "UCEventsList";
            documentEventList.ControlTypeName = "telbeZo.Modules.Events.Base.UCEventsList";

            documentManager.View.AddDocument(uEventsTotals);
            documentManager.View.AddDocument(uPlayer);
            documentManager.View.AddDocument(uEventsList);

            documentEventList.Maximized += DocumentMaximized;
            documentEventList.Restored += DocumentRestored;
            WaitManager.CloseForm();
		}

        /// <summary>
        /// The caption names the fleet only when a fleet is selected; otherwise the caption is left
        /// as it is. Passing this as sender makes the load reset the list's filters and focus.
        /// </summary>
        protected override void LoadData()
        {
            if (model.searchParams.fleetID != null)
            {
                Caption = "DVR Events for " + model.searchParams.fleetName;
            }
            LoadData(this, new LoadEventsArgs());
        }

        /// <summary>
        /// The sender decides how the list is kept. A request from uEventsList keeps its filters
        /// and focused row, while any other sender resets the filters and focuses row 0. The totals
        /// stay disabled from the start of the load until the list is refreshed, so a second
        /// request can't start from them meanwhile.
        /// </summary>
        private async void LoadData(object sender, LoadEventsArgs e)
        {
            WaitManager.ShowForm();
            uEventsTotals.DisableAll();
            this.documentEventList.Caption = model.searchParams.GetTotalSearchText();
            uEventsTotals.LoadData();
            await this.model.LoadDataAsync(e);

            // Errors while refreshing the list and buttons are swallowed, so the wait form still
            // closes.
            try
            {
                uEventsList.LoadData();
                if (!sender.Equals(uEventsList))
                {
                    uEventsList.ResetFilters();
                    uEventsList.SetLineFocus(0);
                }
                // With events, the buttons are enabled first and then narrowed by the focused
                // row's permissions; with none, all stay disabled.
                if (this.model.HasEvents)
                {
                    this.panelBottom.EnableAll();
                    CheckPermissions(this.uEventsList.GetEventLine());
                }
                else
                {
                    this.panelBottom.DisableAll();
                    uEventsList.CheckPermissions();
                }
                uEventsTotals.EnableAll();
            }
            catch { }
            WaitManager.CloseForm();
        }

        protected override void OnParentViewModelAttached()
		{
			// The is check already excludes null, so the first test never changes the result.
			if (model.Parameter != null && model.Parameter is SearchEventParams)
			{
				model.searchParams = model.Parameter as SearchEventParams;
                this.uEventsTotals.SelectItem();
                if (model.searchParams.fleetID != null)
                {
                    uEventsList.DisableFleetColumn(model.searchParams.fleetType);
                }
			}

		}

        protected override void OnDisposing()
        {
            // Detaches the handlers attached in the constructor so the child controls no longer
            // call back into this control.
            uEventsTotals.OnRequestLoadData -= LoadData;
            uEventsList.OnRequestLoadData -= LoadData;
            uEventsList.OnFocusedRowChanged -= CheckPermissions;
            documentEventList.Maximized -= DocumentMaximized;
            documentEventList.Restored -= DocumentRestored;
            this.documentManager.Dispose();
            base.OnDisposing();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the FocusedRowChanged event of the uEventList control. Controlls access rights for Event actions
        /// </summary>
        /// <param name="EventLine">The event line.</param>
        private void CheckPermissions(DataRow EventLine)
		{
			// With no row, all five buttons are disabled with DisableScope.None rather than
			// Permission.
			if (EventLine == null)
			{
				this.panelBottom.DisableButton("BtnReview", DisableScope.None);
				this.panelBottom.DisableButton("BtnExport", DisableScope.None);
				this.panelBottom.DisableButton("BtnEmail", DisableScope.None);
				this.panelBottom.DisableButton("BtnLock", DisableScope.None);
				this.panelBottom.DisableButton("BtnAttachments", DisableScope.None);
			}
			else
			{
				// On a download point, Review, Lock and Attachments are always off; Export and
				// Email still follow the model.
				bool blnReviews = !MainSettings.IsDownloadPoint ? this.model.PermsReviews(EventLine) : false;
				bool blnSave = !MainSettings.IsDownloadPoint ? this.model.PermsSaveEvent(EventLine) : false;
				bool blnAttachments = !MainSettings.IsDownloadPoint ? this.model.PermsAttachments(EventLine) : false;
				bool blnExport = this.model.PermsExport(EventLine);
				bool blnEmail = this.model.PermsAllowEmail(EventLine);

                this.panelBottom.EnableDisableButton("BtnReview", blnReviews, DisableScope.Permission);
				this.panelBottom.EnableDisableButton("BtnLock", blnSave, DisableScope.Permission);
				this.panelBottom.EnableDisableButton("BtnExport", blnExport, DisableScope.Permission);
				this.panelBottom.EnableDisableButton("BtnEmail", blnEmail, DisableScope.Permission);
				this.panelBottom.EnableDisableButton("BtnAttachments", blnAttachments, DisableScope.Permission);
				this.SetButtonLockText(EventLine);
			}

			// Runs in both branches so the list updates its own actions for the same row.
			this.uEventsList.CheckPermissions();
		}

		private void SetButtonLockText(DataRow EventLine)
		{
			if (EventLine == null) return;

			// The model decides the label; for example, a row that can be unlocked shows "Unlock
			// Event".
			if (this.model.CanEventBeUnlocked(EventLine))
			{
				this.panelBottom.ChangeText("BtnLock", "Unlock Event");
			}
			else
			{
				this.panelBottom.ChangeText("BtnLock", "Lock Event");
			}
		}

		private void DocumentMaximized(object sender, EventArgs e)
		{
			Document document = sender as Document;
			if (document == null) return;
			// Acts only when the document really is maximized when the event fires.
			if (!document.IsMaximized) return;
			if (document.Control is UCInternal)
			{
				UCInternal control = (UCInternal)document.Control;
				control.IsMaximized = true;
			}
		}

		private void DocumentRestored(object sender, EventArgs e)
		{
			Document document = sender as Document;
			if (document == null) return;
			if (document.IsMaximized) return;
			if (document.Control is UCInternal)
			{
				UCInternal control = (UCInternal)document.Control;
				control.IsMaximized = false;

                // For the event list, a list-side filter takes priority over the caption built
                // from search params.
                if (sender.Equals(documentEventList))
                {
                    if (this.uEventsList.IsFilterApplied)
                    {
                        this.documentEventList.Caption = "Custom Search Criteria";
                    }
                    else
                    {
                        this.documentEventList.Caption = this.model.searchParams.GetTotalSearchText();
                    }
                }
            }
		}

		private void RestoreDocument(object sender, EventArgs e)
		{
			// A null sender is ignored; any other sender restores the event list document.
			if (sender != null)
			{
				widgetView1.Controller.Restore(documentEventList);
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// The button names must match the names used in CheckPermissions and SetButtonLockText.
		/// </summary>
		protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> bottomButtonsInfo = new List<ButtonInfo>();
            bottomButtonsInfo.Add(new ButtonInfo { Text = "Review Event", Name = "BtnReview", MouseEventHandler = (s, e) => uEventsList.ReviewEvent() });
            bottomButtonsInfo.Add(new ButtonInfo { Text = "Email Event", Name = "BtnEmail", MouseEventHandler = (s, e) => uEventsList.EmailEvent() });
            bottomButtonsInfo.Add(new ButtonInfo { Text = "Export Event", Name = "BtnExport", MouseEventHandler = (s, e) => uEventsList.ExportEvent() });
            bottomButtonsInfo.Add(new ButtonInfo { Text = "Attachments", Name = "BtnAttachments", MouseEventHandler = (s, e) => uEventsList.LaunchAttachments() });
            bottomButtonsInfo.Add(new ButtonInfo { Text = "Lock Event", Name = "BtnLock", MouseEventHandler = (s, e) =>
            {
                uEventsList.LockEvent();
                // Lock toggles the event's state, so the label is read again from the focused row
                // after it runs.
                SetButtonLockText(uEventsList.GetEventLine());
            }
            });
            
            this.panelBottom.InitializePanel(bottomButtonsInfo);
        }
		#endregion     
	}
}
