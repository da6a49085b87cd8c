/*
 * Integer sizes for report spacing and for the three-month scores section height.
 */
namespace telbeZo.Models.Reports.Base
{
    class Constants
    {
        public const int C_SPACE_WIDTH = 15;
        public const int C_SPACE_HEIGHT = 15;
        
        public const int C_SCORES_LAST_THREE_MONTH_HEIGHT = 550;
    }
}
