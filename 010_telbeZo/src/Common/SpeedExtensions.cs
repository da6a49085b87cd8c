namespace telbeZo.Common
{
    /// <summary>
    /// The form of CommonStrings.GetSpeedSufix that PrintDevice calls on a speed value.
    /// </summary>
    internal static class SpeedExtensions
    {
        internal static string GetSpeedSufix(this decimal speedValue, bool roundValue)
        {
            return CommonStrings.GetSpeedSufix(speedValue, roundValue);
        }
    }
}
