using System.ComponentModel;
using System.Windows.Forms;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A BindingSource whose list notifications reach the bound controls on the thread of Parent,
    /// so data loaded on a worker thread can be bound safely.
    /// </summary>
    public class BindingSourceExt : BindingSource
    {
        public Control Parent { get; set; }

        public BindingSourceExt()
        {
        }

        public BindingSourceExt(IContainer container) : base(container)
        {
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (Parent != null && Parent.IsHandleCreated && Parent.InvokeRequired)
            {
                Parent.Invoke(new MethodInvoker(() => base.OnListChanged(e)));
                return;
            }
            base.OnListChanged(e);
        }
    }
}
