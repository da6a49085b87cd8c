/*
 * Five map providers, Bing (0) through Here (4), in a public enumeration.
 */
namespace quaviVia.Settings
{
    public enum MapProviders
    {
        Bing,
        Google,
        OpenStreetMaps,
        MapQuest,
        Here
    }
}
