namespace telbeZo
{
    /// <summary>
    /// Starts at 1, so a default zero matches no user type.
    /// </summary>
    enum UserType
    {
        DriverAdmin = 1,
        Driver,
        OtherPersonnel
    }
}
