/*
 * Event arguments telling handlers whether to refresh a single item or more than one.
 */
using System;

namespace telbeZo.Models.ImportViewer
{
    internal class RefreshItemArgs : EventArgs
    {
        public bool singleItem { get; private set; }

        public RefreshItemArgs(bool singleItem)
        {
            this.singleItem = singleItem;
        }
    }
}
