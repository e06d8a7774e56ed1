using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Class interface of the component's cptTimeSurveyDets class.
    /// </summary>
    [ComImport]
    [Guid("497C2DBB-A016-4137-A11E-113370CABDFC")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }
}
