// Stand-in for the Neurotec Biometric SDK licensing (the SDK cannot be had here). There is no
// licence server: every component request is refused, so nothing biometric runs.
using System;
using System.Collections.Generic;

namespace Neurotec.Licensing
{
    public static class NLicense
    {
        private static readonly List<string> licenses = new List<string>();

        /// <summary>
        /// Keeps the licence text for the licence server; an empty one is left out.
        /// </summary>
        public static void Add(string license)
        {
            if (string.IsNullOrEmpty(license))
                return;

            lock (licenses)
                licenses.Add(license);
        }

        /// <summary>
        /// Asks the licence server for the components: always refused.
        /// </summary>
        public static bool ObtainComponents(string server, int port, string components)
        {
            return false;
        }

        public static bool IsComponentActivated(string component)
        {
            return false;
        }

        public static void ReleaseComponents(string components)
        {
        }
    }
}
