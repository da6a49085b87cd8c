using System;
using System.ComponentModel;

namespace quaviVia.Settings
{
    /// <summary>
    /// A binding list whose change notifications are raised on the thread of SyncObject (the bound control),
    /// so worker threads can fill it.
    /// </summary>
    public class SyncList<T> : BindingList<T>
    {
        public ISynchronizeInvoke SyncObject { get; set; }

        public SyncList()
        {
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            ISynchronizeInvoke sync = this.SyncObject;
            if (sync != null && sync.InvokeRequired)
            {
                sync.Invoke(new Action<ListChangedEventArgs>(base.OnListChanged), new object[] { e });
            }
            else
            {
                base.OnListChanged(e);
            }
        }
    }
}
