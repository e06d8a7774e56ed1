namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The kind of production sheet a survey is made on; no member is named by these files.
    /// </summary>
    public enum xn_eTimeSurveyProductionSheets
    {
    }
}
