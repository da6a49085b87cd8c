/*
 * Pairs an identifier with a match score, and wraps a list of such results for an event.
 */
using System.Collections.Generic;
using System;

namespace quaviVia.Biometrics.FacesOld
{
    public class MatchingResult
    {
        public string id { get; private set; }
        public int score { get; private set; }
        internal MatchingResult(string id, int score)
        {
            this.id = id;
            this.score = score;
        }
    }

    public class MatchingResultsEventArgs : EventArgs
    {
        public List<MatchingResult> MatchingResults { get; private set; }
        internal MatchingResultsEventArgs(List<MatchingResult> MatchingResults)
        {
            // Keeps the caller's list reference, so later changes to that list show through.
            this.MatchingResults = MatchingResults;
        }
    }
}
