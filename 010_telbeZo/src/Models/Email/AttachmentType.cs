namespace telbeZo.Models.Email
{
    /// <summary>
    /// None is zero, so an unset value means no attachment.
    /// </summary>
    enum AttachmentType
    {
        None = 0,
        Standard,
        Event
    }
}
