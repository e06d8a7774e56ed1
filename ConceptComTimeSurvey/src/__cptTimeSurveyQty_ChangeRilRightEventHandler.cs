/*
 * Parameterless handler type that a sink helper invokes for ChangeRilRight.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
}
