using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Class interface of the component's cptTimeSurveyObj class.
    /// </summary>
    [ComImport]
    [Guid("A2805643-50E4-4903-9E0B-8ECC7C5657CF")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }
}
