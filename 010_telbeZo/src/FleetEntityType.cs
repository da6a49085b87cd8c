namespace telbeZo
{
    /// <summary>
    /// Values are explicit from 1 to 4, so zero matches no entity.
    /// </summary>
    enum FleetEntityType
    {
        Company = 1,
        Location = 2,
        Department = 3,
        Fleet = 4
    }
}
