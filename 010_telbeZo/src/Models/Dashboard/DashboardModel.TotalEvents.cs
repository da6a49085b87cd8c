/*
 * Forwards handler subscriptions for the dashboard's total-events notification straight to the
 * events child model, which raises it.
 */
using System;

namespace telbeZo.Models.Dashboard {
    public partial class DashboardModel : BaseModel {
        internal event EventHandler<Events.TotalEventArgs> OnGetTotalEvents {
            add {
                eventsModel.OnGetTotalEvents += value;
            }
            remove {
                eventsModel.OnGetTotalEvents -= value;
            }
        }
    }
}
