namespace telbeZo.Models.Email
{
    /// <summary>
    /// None is zero, so an unset value means no sender type.
    /// </summary>
    enum SendEmailType
    {
        None = 0,
        Brivedor,
        Client
    }
}
