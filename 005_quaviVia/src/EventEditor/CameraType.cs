using System.Xml.Serialization;

using quaviVia.Extract.Events;
using quaviVia.Extract;
using quaviVia.Base.DataBase;
using quaviVia.EventEditor.PlayerActions;
using quaviVia.Events;
using quaviVia.Converter.BusinessObjects;
using quaviVia.Settings;
using quaviVia.Common;
using quaviVia.Converter;
using quaviVia.Converter.Common;
using quaviVia.Converter.Objects;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// The numeric values are swapped against the names: Camera1 is 0 and Camera0 is 1.
    /// </summary>
    enum CameraType
    {
        Camera1 = 0,
        Camera0 = 1
    }
}
