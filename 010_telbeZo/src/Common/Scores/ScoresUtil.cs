/*
 * Helpers for score display: they turn a score value into one of the resource images for event,
 * review or report views, and find the two largest score values in a table. Both methods are
 * static and keep no state between calls.
 */
using System.Data;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;


using telbeZo.Properties;

using quaviVia.Settings;

namespace telbeZo.Common.Scores
{
    internal class ScoresUtil
    {
        /// <summary>
        /// Values outside 1 to 4, including 0 and negatives, map to the score-0 image. The Events
        /// and Reviews types return their own images and any other type returns the report image.
        /// </summary>
        public static Image GetScoreImage(int scoreValue, ScoresImagesTypes imageType)
        {
            Image imagen = null;

            if (scoreValue == 1)
            {
                if (imageType == ScoresImagesTypes.Events)
                    imagen = Resources.event_score_1;
                else if (imageType == ScoresImagesTypes.Reviews)
                    imagen = Resources.event_score_small_1;
                else
                    imagen = Resources.event_report_score_1;
            }
            else if (scoreValue == 2)
            {
                if (imageType == ScoresImagesTypes.Events)
                    imagen = Resources.event_score_2;
                else if (imageType == ScoresImagesTypes.Reviews)
                    imagen = Resources.event_score_small_2;
                else
                    imagen = Resources.event_report_score_2;
            }
            else if (scoreValue == 3)
            {
                if (imageType == ScoresImagesTypes.Events)
                    imagen = Resources.event_score_3;
                else if (imageType == ScoresImagesTypes.Reviews)
                    imagen = Resources.event_score_small_3;
                else
                    imagen = Resources.event_report_score_3;
            }
            else if (scoreValue == 4)
            {
                if (imageType == ScoresImagesTypes.Events)
                    imagen = Resources.event_score_4;
                else if (imageType == ScoresImagesTypes.Reviews)
                    imagen = Resources.event_score_small_4;
                else
                    imagen = Resources.event_report_score_4;
            }
            else
            {
                if (imageType == ScoresImagesTypes.Events)
                    imagen = Resources.event_score_0;
                else if (imageType == ScoresImagesTypes.Reviews)
                    imagen = Resources.event_score_small_0;
                else
                    imagen = Resources.event_report_score_0;
            }

            return imagen;
        }
        /// <summary>
        /// Returns the two largest values of the named column. It falls back to 4 and 3 when the
        /// table has fewer than two rows or when sorting throws.
        /// </summary>
        public static void GetMaxScores(DataTable ScoreSource, string scoreValueName, out int maxScore1, out int maxScore2)
        {
            /* Obtener los máximos posibles para los scores */
            maxScore1 = 4;
            maxScore2 = 3;

            if (ScoreSource.Rows.Count != 0)
            {
                // An exception thrown while sorting is swallowed and leaves both defaults in
                // place.
                try
                {
                    // Sorting in descending order puts the largest value first. Example: values 2,
                    // 5, 3 sort to 5, 3, 2, giving maxScore1 5 and maxScore2 3; values 4 and 4
                    // give 4 for both.
                    List<DataRow> SortedByValue = ScoreSource.AsEnumerable().OrderByDescending(ScoreLine => ScoreLine.GetValue<int>(scoreValueName).Value).ToList();
                    // A single row keeps the defaults rather than reporting just one maximum.
                    if (SortedByValue.Count > 1)
                    {
                        maxScore1 = SortedByValue[0].GetValue<int>(scoreValueName).Value;
                        maxScore2 = SortedByValue[1].GetValue<int>(scoreValueName).Value;
                    }
                }
                catch
                {
                }
            }
        }
    }
}
