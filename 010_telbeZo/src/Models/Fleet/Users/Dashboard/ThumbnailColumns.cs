/*
 * Names of the data-row columns read for the driver uid and the thumbnail file name, defaulting to
 * user_uid and face_thumbnail.
 */
namespace telbeZo.Models.Fleet.Users.Dashboard
{
  internal class ThumbnailColumns
  {
    public string driverUid { get; set; }
    public string thumbnailName { get; set; }

    public ThumbnailColumns()
    {
      this.driverUid = "user_uid";
      this.thumbnailName = "face_thumbnail";
    }
  }
}
