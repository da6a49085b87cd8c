/*
 * Opens support and account pages for a chosen section: GetSectionUrl builds the address and
 * LaunchSection hands it to Process.Start. The class holds no state of its own.
 */
#region

using System;
using System.Diagnostics;
using quaviVia.Settings;
using telbeZo.Common;

#endregion

namespace telbeZo.Models.Support
{
    public class SupportModel : BaseModel
    {
        #region Constructor

        public SupportModel()
        {
        }

        #endregion

        #region Public methods

        internal void LaunchSection(SectionSupport section)
        {
            string SectionUrl = GetSectionUrl(section);

            // Sections without an address are skipped, and any error from starting the process is
            // swallowed, so the caller gets no sign of failure.
            if (SectionUrl != String.Empty)
            {
                try
                {
                    Process.Start(SectionUrl);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Most addresses end with a tracking value from CommonStrings.GetTrackUrlGC; the two
        /// mobile sections share one fixed address without it, and any unlisted section gives an
        /// empty string.
        /// </summary>
        private static string GetSectionUrl(SectionSupport section)
        {
            string sectionUrl = String.Empty;

            switch (section)
            {
                case SectionSupport.Support_Wiki:
                    sectionUrl = "http://wiki.vendorhelp.example/?Track=" + CommonStrings.GetTrackUrlGC() + "&title=Brivedor_WelvoVia_2.0_User%E2%80%99s_Guide";
                    break;

                case SectionSupport.Support_Ticket:
                    // Ticket, contact and RMA differ only in the Action value on the same support
                    // path under the global center base link.
                    sectionUrl = GlobalSettings.C_LINK_GLOBAL_CENTER + "/accounts/support/?Action=Ticket&Track=" + CommonStrings.GetTrackUrlGC();
                    break;

                case SectionSupport.Support_Contact:
                    sectionUrl = GlobalSettings.C_LINK_GLOBAL_CENTER + "/accounts/support/?Action=Contact&Track=" + CommonStrings.GetTrackUrlGC();
                    break;

                case SectionSupport.Support_RMA:
                    sectionUrl = GlobalSettings.C_LINK_GLOBAL_CENTER + "/accounts/support/?Action=RMA&Track=" + CommonStrings.GetTrackUrlGC();
                    break;

                case SectionSupport.GC_Login:
                    sectionUrl = GlobalSettings.C_LINK_GLOBAL_CENTER + "/accounts/login/?Action=LoginExt&Track=" + CommonStrings.GetTrackUrlGC();
                    break;

                case SectionSupport.GC_Ipad:
                case SectionSupport.GC_Iphone:
                    sectionUrl = "http://itunes.apple.com/us/app/brivedor-global-center/id000000000?ls=1&mt=8";
                    break;

                default:
                    break;
            }

            return sectionUrl;
        }

        #endregion
    }
}
