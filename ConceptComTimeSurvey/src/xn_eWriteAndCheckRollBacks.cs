namespace ConceptComTimeSurvey
{
    /// <summary>
    /// How the WriteAndCheck and DeleteAndCheck calls roll back.
    /// </summary>
    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError
    }
}
