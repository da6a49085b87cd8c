// Stand-in for the Neurotec Biometric SDK licensing (the SDK cannot be had here). There is no
// licence server: every component request is refused, so nothing biometric runs.
namespace Neurotec.Licensing
{
    public static class NLicense
    {
        /// <summary>
        /// The licence text was for the licence server, and there is none to hand it to.
        /// </summary>
        public static void Add(string license)
        {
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
