// Stand-in for Devart.Data.MySql.MySqlMonitor (Devart dotConnect is not served). Devart's monitor shows
// the statements of the process in an outside viewer, which is not here; IsActive only keeps its value.
namespace Devart.Data.MySql
{
    public class MySqlMonitor
    {
        public bool IsActive { get; set; }
    }
}
