namespace telbeZo
{
    /// <summary>
    /// Implemented by the object that carries out a logout.
    /// </summary>
    public interface ISupportLogout
    {
        void DoLogout();
    }
}
