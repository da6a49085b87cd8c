/*
 * Names the two cameras with explicit values, Camera1 as 0 and Camera0 as 1.
 */
using System.Xml.Serialization;

using quaviVia.Extract.Events;
using quaviVia.Extract;
using quaviVia.EventEditor.PlayerActions;
using quaviVia.Events;
using quaviVia.Settings;

namespace quaviVia.EventEditor
{
    enum CameraType
    {
        Camera1 = 0,
        Camera0 = 1
    }
}
