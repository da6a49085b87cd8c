/*
 * The three g-force axes, X, Y and Z, numbered 0 to 2.
 */
namespace quaviVia.Settings
{
    public enum GforceType
    {
        X, 
        Y, 
        Z
    }
}
