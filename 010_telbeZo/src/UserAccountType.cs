namespace telbeZo
{
    /// <summary>
    /// Values are explicit from 1 to 7, and NoUser is 7, not zero.
    /// </summary>
    enum UserAccountType
    {
        BrivedorUser = 1,
        AdminUser = 2,
        LocationUser = 3,
        DepartmentUser = 4,
        DriverUser = 5,
        CustomUser = 6,
        NoUser = 7
    }
}
