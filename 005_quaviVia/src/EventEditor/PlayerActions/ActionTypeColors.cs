/*
 * Player action kinds, each tagged with an ActionTypeColorsAttribute whose string equals its own
 * name.
 */
using quaviVia.Biometrics;
using quaviVia.EventEditor.PlayerActions;
namespace quaviVia.EventEditor.PlayerActions
{    
    enum ActionTypeColors
    {
        [ActionTypeColorsAttribute("InsideView")]
        InsideView,
        [ActionTypeColorsAttribute("OutsideView")]
        OutsideView,
        [ActionTypeColorsAttribute("Audio")]
        Audio,
        /// <summary>
        /// Blur and smooth are split per camera here, so the values part from ActionType after
        /// Audio: VehicleDetection is 5 there and 7 here.
        /// </summary>
        [ActionTypeColorsAttribute("FilterBlurCamera1")]
        FilterBlurCamera1,
        [ActionTypeColorsAttribute("FilterBlurCamera0")]
        FilterBlurCamera0,
        [ActionTypeColorsAttribute("SmoothCamera1")]
        SmoothCamera1,
        [ActionTypeColorsAttribute("SmoothCamera0")]
        SmoothCamera0,
        [ActionTypeColorsAttribute("VehicleDetection")]
        VehicleDetection,
        [ActionTypeColorsAttribute("LaneDetection")]
        LaneDetection
    }
}
