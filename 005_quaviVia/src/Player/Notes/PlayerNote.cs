using System;

namespace quaviVia.Player.Notes
{
    /// <summary>
    /// A review written at one second of an event: the reviews and comments given, who wrote them
    /// and when. The player lists them and the export writes them beside the frames.
    /// </summary>
    public class PlayerNote
    {
        public int second;
        public string reviews;
        public string comments;
        public string reviewer;
        public DateTime reviewDate;

        public PlayerNote(int second, string reviews, string comments, string reviewer, DateTime reviewDate)
        {
            this.second = second;
            this.reviews = reviews;
            this.comments = comments;
            this.reviewer = reviewer;
            this.reviewDate = reviewDate;
        }

        public override string ToString()
        {
            return TimeSpan.FromSeconds(second).ToString(@"mm\:ss") + "  " + reviewer + " (" + reviewDate.ToString("g") + "): " + reviews
                + (string.IsNullOrEmpty(comments) ? string.Empty : " - " + comments);
        }
    }
}
