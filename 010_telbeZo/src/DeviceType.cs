namespace telbeZo
{
    /// <summary>
    /// Starts at 1, so a default zero matches no device type.
    /// </summary>
    enum DeviceType
    {
        X1 = 1,
        D4
    }

    /// <summary>
    /// Members count up from 1, so X1 is 1 and X3 is 4.
    /// </summary>
    enum DeviceTypeX
    {
        X1 = 1,
        X1_P,
        X2,
        X3
    }
}
