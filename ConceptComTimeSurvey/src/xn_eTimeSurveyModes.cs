namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The survey mode of a production sheet.
    /// </summary>
    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }
}
