namespace telbeZo
{
    /// <summary>
    /// Starts at zero, so an unset value is Department.
    /// </summary>
    enum NomenclatorType
    {
        Department,
        VehicleType
    }
}
