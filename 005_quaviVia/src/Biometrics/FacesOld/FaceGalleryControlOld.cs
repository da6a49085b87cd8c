/*
 * Shows face templates from a bound data source as one column of tiles, each with a thumbnail, a
 * quality rating and a delete button. Handlers wired in the constructor draw thumbnails, turn
 * quality into stars, and turn clicks into DeleteTemplate or ViewTemplate events carrying the
 * tile's template; the control itself never removes rows.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Tile;
using quaviVia.Settings;

namespace quaviVia.Biometrics.FacesOld
{
    public partial class FaceGalleryControlOld : XtraUserControl
    {
        /// <summary>
        /// Raised by a tile's Delete button; nothing in this control removes the row itself.
        /// </summary>
        internal event EventHandler<FaceTemplateEventArgs> DeleteTemplate;
        public event EventHandler<FaceTemplateEventArgs> ViewTemplate;

        /// <summary>
        /// Write-only; sets both gradient colors of the focused tile and enables them, so the
        /// focused tile shows one solid color.
        /// </summary>
        public Color SelectionColor
        {
            set
            {
                this.tileView.Appearance.ItemFocused.BackColor = value;
                this.tileView.Appearance.ItemFocused.BackColor2 = value;
                this.tileView.Appearance.ItemFocused.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Write-only; each row bound here must be a FaceTemplate for the handlers below to act on
        /// it, since any other row type is skipped.
        /// </summary>
        internal object DataSource
        {
            set
            {
                this.gridControl.DataSource = value;
            }
        }

        public FaceGalleryControlOld()
        {
            InitializeComponent();
            this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);
            this.tileView.ContextButtonCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewContextButtonCustomizeEventHandler(this.tileView_ContextButtonCustomize);
            this.tileView.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.tileView_ContextButtonClick);
            this.tileView.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemClick);
        }

        /// <summary>
        /// Moves focus to the last row of the tile view, through SafeInvoke.
        /// </summary>
        internal void SetFocusLastColumn()
        {
            Action call = () =>
            {
                this.tileView.MoveLast();
            };
            this.SafeInvoke(call, true);
        }

        void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            TileView tileView = sender as TileView;
            if (tileView == null) return;
            if (e.Item == null) return;
            FaceTemplate template = tileView.GetRow(e.RowHandle) as FaceTemplate;
            if (template == null) return;
            // Scales the template image to 100 by 75 pixels for the tile's single element, which
            // fits inside the 110 by 105 tile set in the designer.
            Bitmap bitmap = new Bitmap(template.Image, new Size(100, 75));
            e.Item.Elements[0].Image = bitmap;
        }

        void tileView_ContextButtonCustomize(object sender, TileViewContextButtonCustomizeEventArgs e)
        {
            if (e.Item.Name.ToLower() == "rating")
            {
                TileView tileView = sender as TileView;
                if (tileView == null) return;
                FaceTemplate template = tileView.GetRow(e.RowHandle) as FaceTemplate;
                if (template == null) return;
                RatingContextButton ratingContextButton = e.Item as RatingContextButton;
                // Quality is read as a percentage and mapped to five stars: quality 80 gives 5 *
                // 80 / 100 = 4, and quality 73 gives 3.65, shown partly filled because the
                // designer sets exact fill precision.
                ratingContextButton.Rating = (decimal)5 * template.Quality / 100;
            }
        }

        void tileView_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            if (e.Item.Name.ToLower() == "delete")
            {
                TileViewItem tileItem = e.DataItem as TileViewItem;
                if (tileItem == null) return;
                FaceTemplate template = tileView.GetRow(tileItem.RowHandle) as FaceTemplate;
                // Nothing is raised when the row is not a template or no handler is attached.
                if (template == null || DeleteTemplate == null) return;
                DeleteTemplate(this, new FaceTemplateEventArgs(template));
            }
        }

        void tileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            FaceTemplate template = tileView.GetRow(e.Item.RowHandle) as FaceTemplate;
            if (template == null || ViewTemplate == null) return;
            ViewTemplate(this, new FaceTemplateEventArgs(template));
        }

        void tileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            FaceTemplate template = tileView.GetRow(e.Item.RowHandle) as FaceTemplate;
            if (template == null || ViewTemplate == null) return;
            ViewTemplate(this, new FaceTemplateEventArgs(template));
        }
    }
}
