namespace telbeZo.Models.Support
{
    /// <summary>
    /// Support_Wiki is zero and is the default.
    /// </summary>
    enum SectionSupport
    {
        Support_Wiki = 0,
        Support_Ticket,
        Support_Contact,
        Support_RMA,
        GC_Login,
        GC_Iphone,
        GC_Ipad
    }
}
