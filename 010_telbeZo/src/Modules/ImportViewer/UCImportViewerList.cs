/*
 * Lists importable items in a grid or tile layout through a DualGridViewerList, binds it to an
 * ImportViewerModel's data once a model is attached, and passes play and import actions on to that
 * model. ModelAdded must run before Play or DoImport, because both use the model field it sets.
 * DoResize chooses the layout from the maximized state and shows the bottom button panel only on a
 * base station while maximized. The model's refresh notifications come back through RefreshData.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using telbeZo.Common;
using quaviVia.Settings;
using quaviVia;
using telbeZo.Models.Reports;
using quaviVia.DevExpressEx;
using telbeZo.Models;
using telbeZo.Models.ImportViewer;

namespace telbeZo.Modules.ImportViewer
{
    public partial class UCImportViewerList : UCInternal
    {

        private DualGridViewerList dualGrid;

        private ImportViewerModel model;
        /// <summary>
        /// Set for the span of Play so a second Play request during playback returns at once.
        /// </summary>
        private bool isPlaying;

        public bool IsFilterApplied
        {
            get
            {
                return dualGrid.IsFilterApplied;
            }
        }

        

        public UCImportViewerList()
        {
            this.InitializeComponent();

            this.panelBottom.Visible = false;

            dualGrid = new DualGridViewerList(this.gridControl, this.tileView, this.gridView);
            // Unhooked again in OnDisposing so the viewer no longer calls into this control.
            dualGrid.PlayEvent += this.Play;

            // Overrides the designer's width of 90 for the play column.
            col_play.Width = 106;

            // Applies the initial layout before any model is attached; panelBottom has no buttons
            // yet because InitializeBottomPanel runs from ModelAdded.
            DoResize();
        }

        public void Play()
        {
            if (isPlaying)
                return;

            ItemSource item = dualGrid.GetSelectedItem();
            if (item == null)
                return;

            string errorMsg = null;
            // A failed check shows a message unless the model returned the empty string, which
            // refuses the item silently.
            if (!model.ValidateItem(item,out errorMsg))
            {
                if(errorMsg != String.Empty)
                    MessageBox.Show(errorMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            
            isPlaying = true;

            // The wait form is shown and later closed under the same condition, so event items
            // never show it.
            if(item.ItemType != ItemType.Event)
                WaitManager.ShowForm();

            model.Play(item);

            // Redraws the played row so any state the model changed during playback is shown.
            dualGrid.RefreshRow();

            this.RequestRestore();

            if (item.ItemType != ItemType.Event)
                WaitManager.CloseForm();

            isPlaying = false;
        }

        public void ResetFilters()
        {
            this.dualGrid.ResetFilters();
        }

        public void DoImport()
        {
            List<ItemSource> items = dualGrid.GetSelectedItems();

            this.model.DoImportItems(items);
        }

        protected override void DoResize()
        {
            this.panelBottom.Visible = false;
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                this.panelBottom.Visible = this.isMaximized;
            }
            else
            {
                this.panelBottom.Visible = false;
            }

            gridControl.EmbeddedNavigator.TextStringFormat = isMaximized ? "Record {0} of {1}" : "{0} of {1}";

            // The flag is true when the control is not maximized, so the layout follows every
            // resize.
            dualGrid.SwitchView(!isMaximized);

            if (isMaximized)
            {
                // Each maximize starts with selection off and the button reading "Show Selection".
                this.ShowHideSelection(false);
            }
        }

        protected override void ModelAdded()
        {
            // Throws InvalidCastException if the attached model is not an ImportViewerModel.
            model = (ImportViewerModel) baseModel;
            model.OnRefreshItems += RefreshData;

            this.gridControl.DataSource = model.ItemDataSource;

            this.InitializeBottomPanel();
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnRefreshItems -= RefreshData;
            }

            dualGrid.PlayEvent -= this.Play;
            dualGrid.Dispose();

            base.OnDisposing();
        }

        private void RefreshData(object sender, RefreshItemArgs e)
        {
            // A single-item notice redraws only the current row; anything else reloads all data.
            if (e.singleItem)
            {
                dualGrid.RefreshRow();
            }
            else
            {
                dualGrid.RefreshData();
            }
                
        }

        private void ShowHideSelection(bool show)
        {
            // When not maximized, selection is forced off and the button text is left unchanged.
            if (!isMaximized)
            {
                gridView.SelectionActivated = false;

                return;
            }

            gridView.SelectionActivated = show;

            string text = gridView.SelectionActivated ? "Hide Selection" : "Show Selection";
            this.panelBottom.ChangeText("BtnSelect", text);
        }

        private void ShowHideSelection()
        {
            ShowHideSelection(!gridView.SelectionActivated);
        }

        private void InitializeBottomPanel()
        {
            List<ButtonInfo> btnList = new List<ButtonInfo>();

            // The name "BtnSelect" must match the name ShowHideSelection passes to ChangeText.
            btnList.Add(new ButtonInfo()
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) => { this.ShowHideSelection(); }
            });
            btnList.Add(new ButtonInfo()
            {
                Text = "Import Selected Items",
                Name = "BtnImport",
                MouseEventHandler = (s, e) => { this.DoImport(); }
            });

            this.panelBottom.InitializePanel(btnList, false);
            this.panelBottom.EnableAll();
        }
    }
}
