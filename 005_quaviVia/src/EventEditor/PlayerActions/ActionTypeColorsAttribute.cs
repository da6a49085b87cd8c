using System;

namespace quaviVia.EventEditor.PlayerActions
{
    /// <summary>
    /// Key of the color of a player action.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ActionTypeColorsAttribute : Attribute
    {
        public string Key { get; private set; }

        public ActionTypeColorsAttribute(string key)
        {
            this.Key = key;
        }
    }
}
