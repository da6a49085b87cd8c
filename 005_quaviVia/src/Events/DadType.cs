/*
 * Two event kinds, Drowsiness (0) and Distractions (1), in a public enumeration.
 */
namespace quaviVia.Events
{
    public enum DadType
    {
        Drowsiness,
        Distractions
    }
}
