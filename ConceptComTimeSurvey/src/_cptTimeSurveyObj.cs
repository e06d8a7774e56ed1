/*
 * Declares a dual COM interface exposing an indexed RuleKey getter, a Details property, and
 * ResetSurveyID. Member order fixes the vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [Guid("A2805643-50E4-4903-9E0B-8ECC7C5657CF")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// SpecialName getter of the indexed RuleKey property; the result is a BSTR string.
        /// </summary>
        [SpecialName]
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);

        /// <summary>
        /// The getter and setter share one DispId, as a COM property get/put pair does.
        /// </summary>
        [SpecialName]
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();

        /// <summary>
        /// The setter takes the details object by reference, so the callee may replace the caller's
        /// variable.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027072)]
        void set_Details([In, Out] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets objDetails);

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetSurveyID();
    }
}
