/*
 * Shows the model's face categories as a vertical column of wide tiles and keeps that column in
 * step with the model. LoadData builds one tile per category, tagged with its categoryID. Model
 * events then update the tiles: a category change selects the matching tile, a parameter change
 * rewrites its face count, and a capture locks or unlocks every tile. A tile click passes the
 * tagged ID back to the model. ModelAdded must run before LoadData, because LoadData reads the
 * model it assigns.
 */
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.FaceLearning;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.FaceLearning
{
    public partial class UCFaceLearningCategories : UCInternal
    {
        /// <summary>
        /// Set only in ModelAdded by casting baseModel, so it stays null until then and LoadData
        /// would throw before it.
        /// </summary>
        private FaceLearningModel model;

        public UCFaceLearningCategories()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// OnDisposing removes these same four handlers, so the model holds no reference to a
        /// disposed control.
        /// </summary>
        protected override void ModelAdded()
        {
            model = (FaceLearningModel)baseModel;
            model.CategoryChanged += CategoryChanged;
            model.CategoryParamsChanged += CategoryParamsChanged;
            model.CaptureStarted += CaptureStarted;
            model.CaptureFinished += CaptureFinished;            
        }

        internal protected override void LoadData()
        {
            LoadCategories(model.FacesCategories);
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.CategoryChanged -= CategoryChanged;
                model.CategoryParamsChanged -= CategoryParamsChanged;
                model.CaptureStarted -= CaptureStarted;
                model.CaptureFinished -= CaptureFinished;              
            }
            base.OnDisposing();
        }

        /// <summary>
        /// Works in two passes: the first creates each tile with a count element and a name
        /// element, and the second runs after ApplyStyle so the bold font and final count text are
        /// set last.
        /// </summary>
        void LoadCategories(List<FaceCategory> FacesCategories)
        {
            foreach (FaceCategory category in FacesCategories)
            {
                TileItem tileItem = new TileItem();
                tileGroup.Items.Add(tileItem);
                tileItem.ItemSize = TileItemSize.Wide;
                tileItem.Tag = category.categoryID;

                TileItemElement te1 = new TileItemElement();
                // Temporary text; the second pass replaces it, e.g. currentFaces 3 and
                // maxFaceCount 5 become "Face 3 of 5".
                te1.Text = category.currentFaces.ToString();                

                TileItemElement te2 = new TileItemElement();
                te2.Text = category.categoryName;
                
                tileItem.Elements.Add(te1);
                tileItem.Elements.Add(te2);

                tileItem.ItemClick += TileItem_ItemClick;
            }

            TileControlManager.ApplyStyle(this.tileControl, TileControlStyle.FilterStyle);

            foreach (FaceCategory category in FacesCategories)
            {
                // Tiles are found by comparing their converted Tag with the categoryID; with
                // duplicate IDs only the first match is used.
                List<ITileItem> selectedList = tileGroup.Items.Where(item =>
                    Conversion.ToInteger(item.Tag).Equals(category.categoryID)).ToList<ITileItem>();
                if (selectedList.Count <= 0) continue;
                TileItem tileItem = (TileItem)selectedList[0];
                tileItem.Elements[0].Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                tileItem.Elements[0].Appearance.Selected.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                tileItem.Elements[0].Text = "Face " + category.currentFaces.ToString() + " of " + category.maxFaceCount.ToString();
            }
        }

        private void CaptureStarted(object sender, EventArgs e)
        {
            EnableDisableTiles(false);
        }

        private void CaptureFinished(object sender, EventArgs e)
        {
            EnableDisableTiles(true);
        }

        private void CategoryChanged(object sender, EventArgs e)
        {
            Action action = () =>
            {
                // With no selected category, the current tile selection is left unchanged.
                if (model.SelectedCategory != null)
                {
                    List<ITileItem> selectedList = tileGroup.Items.Where(item =>
                        Conversion.ToInteger(item.Tag).Equals(model.SelectedCategory.categoryID)).ToList<ITileItem>();
                    if (selectedList.Count > 0)
                    {
                        TileItem tileItem = (TileItem)selectedList[0];
                        // Assigns only when the selection differs, so an already selected tile is
                        // not set again.
                        if (tileControl.SelectedItem != tileItem)
                        {
                            tileControl.SelectedItem = tileItem;
                        }
                    }
                }
            };            
            this.SafeInvoke(action, true);
        }

        private void CategoryParamsChanged(object sender, EventArgs e)
        {
            Action action = () =>
            {
                // Only the tile of model.SelectedCategory is rewritten, using the same "Face n of
                // m" format as LoadCategories.
                if (model.SelectedCategory != null)
                {
                    List<ITileItem> selectedList = tileGroup.Items.Where(item =>
                        Conversion.ToInteger(item.Tag).Equals(model.SelectedCategory.categoryID)).ToList<ITileItem>();
                    if (selectedList.Count > 0)
                    {
                        TileItem tileItem = (TileItem)selectedList[0];
                        TileItemElement element1 = tileItem.Elements[0];
                        element1.Text = "Face " + model.SelectedCategory.currentFaces.ToString() + " of " + model.SelectedCategory.maxFaceCount.ToString();
                    }
                }
            };
            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Sets Enabled on every tile in the group, so no category can be clicked while a capture
        /// runs.
        /// </summary>
        private void EnableDisableTiles(bool enable)
        {
            Action action = () =>
            {
                foreach (ITileItem item in tileGroup.Items)
                {
                    item.Enabled = enable;
                }
            };
            this.SafeInvoke(action, true);
        }

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            int categoryID = Conversion.ToInteger(e.Item.Tag);
            // A tile whose Tag converts to 0 is ignored, and ChangeCategory is not called for it.
            if (categoryID == 0) return;
            model.ChangeCategory(categoryID);
        }
    }
}
