/*
 * Declares the dispatch-only COM event interface for ChangeRilRight. Calls arrive by DispId, not
 * vtable slot. The event provider finds its connection point by this interface's GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("B7F68EDF-5411-460C-ABDD-5E73AC427DCA")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ChangeRilRight();
    }
}
