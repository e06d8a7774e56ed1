/*
 * Declares a dual COM interface with a single native method, ResetSurveyID, which takes and
 * returns nothing. A failing HRESULT surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [Guid("940C2091-002E-4B28-A281-141CD1260D22")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDet
    {
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetSurveyID();
    }
}
