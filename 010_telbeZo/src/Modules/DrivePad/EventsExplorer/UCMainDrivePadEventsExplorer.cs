/*
 * Shows a device's events list with a bottom button bar that follows the camera and SSH connection
 * state. The constructor hooks the model's SSH status and lost events and the list's selection
 * event. LoadData then gives the list to the model and starts connecting. Connect and refresh each
 * disable the action buttons and open the wait form first. When the model reports back, the
 * handlers close the wait form and, if the camera is still connected, either enable the buttons or
 * show an error and Retry. Every button change runs through SafeInvoke.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using telbeZo.Common;

using quaviVia.Settings;
using DevExpress.XtraBars.Alerter;
using quaviVia.DrivePad;
using telbeZo.Models.DrivePad.EventsExplorer;

namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    public partial class UCMainDrivePadEventsExplorer : telbeZo.Modules.DrivePad.Base.UCStandardDrivePad
    {
        /// <summary>
        /// Assigned in the constructor and read by every handler; OnDisposing unhooks its events
        /// but leaves the reference set.
        /// </summary>
        EventsExplorerModel model = null;

        public UCMainDrivePadEventsExplorer() : base(CreateModel<EventsExplorerModel>)
        {
            InitializeComponent();

            // Caption
            Caption = "Transfer";

            // Properties
            model = GetModel<EventsExplorerModel>();
            model.ParentControl = this;

            // Events
            model.SshConnectionStatus += ConnectionStatus;
            // Both model subscriptions are undone in OnDisposing; the eventsList subscription is
            // not.
            model.SshConnectionLost += ConnectionLost;
            eventsList.OnSelectionActivated += SelectionChanged;
        }

        /// <summary>
        /// The model receives eventsList before Connect starts, so it already holds the list when
        /// the SSH status arrives.
        /// </summary>
        protected override void LoadData()
        {
            // Caption
            Caption = "Transfer from device " + model.deviceSerial;

            // Functions
            model.LoadData(new EventsExplorerModel.EventsManagerParams(eventsList));
            Connect();
        }

        protected override void WriteCameraConnected(object sender, EventArgs e)
        {
            // Functions
            Connect();
        }

        /// <summary>
        /// Passing showReconnect false keeps Retry hidden while the camera is absent;
        /// WriteCameraConnected calls Connect again later.
        /// </summary>
        protected override void WriteCameraDisconnected(object sender, EventArgs e)
        {
            // Functions
            WaitManager.CloseForm();
            WriteConnectionStatus(false, false);
        }

        protected override void OnDisposing()
        {
            // Events
            model.SshConnectionStatus -= ConnectionStatus;
            model.SshConnectionLost -= ConnectionLost;

            // Base
            base.OnDisposing();
        }

        #region Helpers

        /// <summary>
        /// The wait form opened here is not closed here; ConnectionStatus or ConnectionLost close
        /// it when the model reports back. Retry also calls this, which hides Retry again first.
        /// </summary>
        void Connect()
        {
            // Events
            WriteConnectionStatus(false, false);

            // Functions
            WaitManager.ShowForm(-1);
            model.Connect();
        }

        /// <summary>
        /// Buttons are re-enabled only if both camera and SSH are still connected after Refresh;
        /// otherwise they stay disabled with Retry hidden until a status event changes them.
        /// </summary>
        private async void RefreshList()
        {
            // Events
            WriteConnectionStatus(false, false);

            // Functions
            WaitManager.ShowForm(-1);
            await model.Refresh();
            WaitManager.CloseForm();

            // Events
            if (model.isCameraConnected && model.isSshConnected)
                WriteConnectionStatus(true, false);
        }

        /// <summary>
        /// Example: connected false with the default showReconnect shows Retry and disables Select,
        /// Download, Delete and Refresh; connected true hides Retry and enables them. In either
        /// state Import gets DisableScope.Permission when allowImport is false.
        /// </summary>
        void WriteConnectionStatus(bool connected, bool showReconnect = true)
        {
            // Declarations
            Action action = () =>
            {
                if (!connected)
                {
                    if (showReconnect)
                        panelBottom.EnableButton("BtnReconnect");
                    else
                        panelBottom.DisableButton("BtnReconnect", DisableScope.Hide);

                    panelBottom.DisableButton("BtnSelect", DisableScope.None);

                    if (model.allowImport)
                        panelBottom.DisableButton("BtnImport", DisableScope.None);
                    else
                        panelBottom.DisableButton("BtnImport", DisableScope.Permission);

                    panelBottom.DisableButton("BtnDownload", DisableScope.None);
                    panelBottom.DisableButton("BtnDelete", DisableScope.None);
                    panelBottom.DisableButton("BtnRefresh", DisableScope.None);
                }
                else
                {
                    panelBottom.DisableButton("BtnReconnect", DisableScope.Hide);
                    panelBottom.EnableButton("BtnSelect");

                    if (model.allowImport)
                        panelBottom.EnableButton("BtnImport");
                    else
                        panelBottom.DisableButton("BtnImport", DisableScope.Permission);

                    panelBottom.EnableButton("BtnDownload");
                    panelBottom.EnableButton("BtnDelete");
                    panelBottom.EnableButton("BtnRefresh");
                }
            };

            // Functions
            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Flips the list's selection mode; the button label is updated separately in
        /// SelectionChanged when the list raises OnSelectionActivated.
        /// </summary>
        void ShowHideSelection()
        {
            // Events
            eventsList.SelectionActivated = !eventsList.SelectionActivated;
        }

        /// <summary>
        /// The mode is read inside the invoked action, so the label matches the list's state at the
        /// time the action runs.
        /// </summary>
        void SelectionChanged()
        {
            // Declarations
            Action action = () =>
            {
                // Declarations
                var text = eventsList.SelectionActivated ? "Hide Selection" : "Show Selection";

                // Bottom Menu
                panelBottom.ChangeText("BtnSelect", text);
            };

            // Functions
            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Returning when the camera is disconnected leaves the buttons as WriteCameraDisconnected
        /// set them. On failure the error is shown and the default showReconnect makes Retry
        /// visible.
        /// </summary>
        void ConnectionStatus(object sender, OperationAsyncArgs e)
        {
            // Events
            System.Threading.Thread.Sleep(2000); // this will force the form to close on error instead of cutting off the form's closing animation

            // Functions
            WaitManager.CloseForm();

            if (!model.isCameraConnected)
                return;

            // Process
            if (!e.operationStatus)
                WriteConnectionError();

            // Declaring 
            WriteConnectionStatus(e.operationStatus);
        }

        /// <summary>
        /// With the camera still connected this always shows the error and Retry, whatever the
        /// operation was.
        /// </summary>
        void ConnectionLost(object sender, EventArgs e)
        {
            // Functions
            WaitManager.CloseForm();

            if (!model.isCameraConnected)
                return;

            WriteConnectionError();
            WriteConnectionStatus(false);
        }

        /// <summary>
        /// The message points to the 'Retry' button, the text given to BtnReconnect.
        /// </summary>
        void WriteConnectionError()
        {
            // Declarations
            var caption = "The access to the file system has been lost" + Environment.NewLine;
            caption += "Please click on 'Retry' button.";

            // Events
            WriteError("Error", caption);
        }

        #region Toaster Messages

        void AlertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Process
            e.AlertForm.Size = new System.Drawing.Size(300, 150);
        }

        #endregion

        #endregion

        #region Bottom Menu

        /// <summary>
        /// Retry and Import start hidden and WriteConnectionStatus shows them later. Every button
        /// name must match the strings used in WriteConnectionStatus and SelectionChanged.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            // Declarations
            var buttons = new System.Collections.Generic.List<ButtonInfo>();

            // Process
            buttons.Add(new ButtonInfo
            {
                Text = "Retry",
                Name = "BtnReconnect",
                MouseEventHandler = (s, e) => Connect(),
                Visible = false
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) => ShowHideSelection()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Import",
                Name = "BtnImport",
                MouseEventHandler = (s, e) => model.LaunchImport(),
                Visible = false
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Download",
                Name = "BtnDownload",
                MouseEventHandler = (s, e) => model.LaunchDownload()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Delete",
                Name = "BtnDelete",
                MouseEventHandler = (s, e) => model.LaunchDelete()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Refresh",
                Name = "BtnRefresh",
                MouseEventHandler = (s, e) => RefreshList()
            });

            // Controls
            panelBottom.InitializePanel(buttons);
        }

        #endregion
    }
}
