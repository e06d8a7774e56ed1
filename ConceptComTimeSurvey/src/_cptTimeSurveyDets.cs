/*
 * Declares a dual COM interface for initializing a details object against a database connection
 * and restoring its quantities. Both calls run natively, in declaration order of vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZenrorioComDatabase;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [Guid("497C2DBB-A016-4137-A11E-113370CABDFC")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection crosses by reference as an interface, so the callee may replace the
        /// caller's connection object. lSurveyId may be omitted.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Initialize([In, Out] [MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [Optional, In] int lSurveyId);

        /// <summary>
        /// bRestoreChildren defaults to true when omitted.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }
}
