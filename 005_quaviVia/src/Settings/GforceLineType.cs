/*
 * Four g-force line kinds: positive and negative triggers, impact and current.
 */
namespace quaviVia.Settings
{
    public enum GforceLineType
    {
        TriggerPositive,
        TriggerNegative,
        Impact,
        Current       
    }
}
