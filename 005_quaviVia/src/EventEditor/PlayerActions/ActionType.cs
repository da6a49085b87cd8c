/*
 * Seven internal player action kinds, InsideView (0) through LaneDetection (6).
 */
namespace quaviVia.EventEditor.PlayerActions
{
    enum ActionType
    {
        InsideView,
        OutsideView,
        Audio,
        FilterBlur,
        FilterSmooth,
        VehicleDetection,
        LaneDetection
    }
}
