namespace telbeZo.Common.Scores
{
    /// <summary>
    /// Starts at zero, so an unset value is Scores.
    /// </summary>
    enum ScoresImagesTypes
    {
        Scores = 0,
        Reviews,
        Events,
    }
}
