/*
 * Carries one doLogout flag, fixed at construction and read-only afterwards.
 */
namespace telbeZo.Models.Login {
    internal class LoadParams {
        public bool doLogout {
            get;
            private set;
        }

        public LoadParams(bool doLogout) {
            this.doLogout = doLogout;
        }
    }
}
