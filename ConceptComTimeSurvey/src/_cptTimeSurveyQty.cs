/*
 * Declares a dual COM interface whose only member, RestoreOriginal, takes and returns nothing. A
 * failing HRESULT surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [Guid("B63383CF-DB68-484B-BE4D-23130EB95960")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyQty
    {
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RestoreOriginal();
    }
}
