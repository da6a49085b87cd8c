using System;
using System.Windows.Forms;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsControl : UserControl
    {
    }
}
