
/*
 * Declares a class with no members. Device details are loaded through DbDeviceEdit instead.
 */
namespace telbeZo.Models.Fleet.DevicesD4.Details
{
    class DbDeviceDetails
    {
    }
}
