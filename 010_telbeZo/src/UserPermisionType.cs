namespace telbeZo
{
    /// <summary>
    /// Values are explicit, and a higher number grants less access.
    /// </summary>
    enum UserPermisionType
    {
        FullPermission = 1,
        ReadWrite = 2,
        Read = 3,
        NoAccess = 4
    }
}
