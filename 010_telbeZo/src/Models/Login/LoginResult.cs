/*
 * Event arguments carrying the result of a login: two install flags, the new CC version string,
 * the EULA flag, and the InstallerModel and TerminalModel instances.
 */
using System;
using telbeZo.Models.Terminal.Main;
namespace telbeZo.Models.Login {
    internal class LoginResult : EventArgs {
        public bool installNewSoftwareVersionCC {
            get;
            private set;
        }

        public string newSoftwareVersionCC {
            get;
            private set;
        }

        public bool installNewSoftwareVersionTerminal {
            get;
            private set;
        }

        public bool readEula {
            get;
            private set;
        }

        public InstallerModel installerModel {
            get;
            private set;
        }

        public TerminalModel terminalModel {
            get;
            private set;
        }

        /// <summary>
        /// Values are stored as given, with no checks, so the version string and both models may be
        /// null. Private setters keep every value fixed after construction.
        /// </summary>
        public LoginResult(bool installNewSoftwareVersionCC,string newSoftwareVersionCC, bool installNewSoftwareVersionTerminal, bool readEula, InstallerModel installerModel,TerminalModel terminalModel) {
            this.installNewSoftwareVersionCC = installNewSoftwareVersionCC;
            this.newSoftwareVersionCC = newSoftwareVersionCC;
            this.installNewSoftwareVersionTerminal = installNewSoftwareVersionTerminal;
            this.readEula = readEula;
            this.installerModel = installerModel;
            this.terminalModel = terminalModel;
        }
    }
}
