namespace telbeZo.Services
{
    /// <summary>
    /// Forwards the logout to the one view given at construction.
    /// </summary>
    class LogoutService : ILogout
    {
        private ISupportLogout supportLogout;

        public LogoutService(ISupportLogout supportLogout)
        {
            this.supportLogout = supportLogout;
        }

        public void DoLogout()
        {
            supportLogout.DoLogout();
        }
    }
}
