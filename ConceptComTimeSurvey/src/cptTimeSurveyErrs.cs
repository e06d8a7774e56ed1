using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Class interface of the component's cptTimeSurveyErrs class.
    /// </summary>
    [ComImport]
    [Guid("29E65AD1-BA72-47A2-8055-52BD509DE281")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }
}
