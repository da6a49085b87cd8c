/*
 * Three internal choices, AsGforceType, AsByte and None, numbered 0 to 2.
 */
namespace quaviVia.Events
{
    enum GforceExtractType
    {
        AsGforceType, 
        AsByte, 
        None
    }
}
