/*
 * Reloads the reviews and refreshes the tree once right away, then again after the reviews' events
 * finish loading asynchronously. Because the handler is async void, any exception is raised on the
 * UI context.
 */
using System;
using System.Windows.Forms;
using telbeZo.Models.Events;
using telbeZo.Models;
using DevExpress.XtraTreeList;
using telbeZo.Common;

namespace telbeZo.Modules.Events.Base
{
    public partial class UCEventsSearch : UCStandard
    {
        private async void btnApplyFilter_Click(object sender, System.EventArgs e)
        {
            model.LoadReviews();
            uReviewsTree.FeelTreeList(model.ReviewsSource);
            await model.LoadReviewsEvents();
            uReviewsTree.FeelTreeList(model.ReviewsSource);
        }
    }
}
