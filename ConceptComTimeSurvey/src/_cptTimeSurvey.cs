/*
 * Declares the main dual COM interface of the time-survey component; every call runs in the native
 * object. As a ComImport dual interface, its members map to vtable slots in declaration order.
 * Reordering, inserting or removing a member would make calls reach the wrong native method.
 * DispIds serve late-bound callers. No member uses PreserveSig, so a failing HRESULT arrives as a
 * COMException. ComConversionLoss marks that some type information was lost when the type library
 * was converted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [ComConversionLoss]
    [Guid("7F5FDF83-AC77-4EFE-9A94-11E0C4744968")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Getter of the indexed TimeError property, marked SpecialName. It takes an int index and
        /// returns a BSTR marshaled to string.
        /// </summary>
        [SpecialName]
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);

        /// <summary>
        /// Both strings cross as BSTRs; the int result is the native return value.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int NewSession([In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In] [MarshalAs(UnmanagedType.BStr)] string sUser);

        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int NewSurvey([In] int lSessionId, [In] [MarshalAs(UnmanagedType.BStr)] string sCause);

        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In] [MarshalAs(UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// sUser is a BSTR passed by reference in and out, so the callee may overwrite the caller's
        /// string. bRefreshOnly may be omitted.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetParam([In] int lSurveyId, [In] [MarshalAs(UnmanagedType.BStr)] string sCode, [In] [MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.BStr), In, Out] ref string sUser, [Optional, In] bool bRefreshOnly);

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CheckSurvey([In] int lSurveyId, [Optional, In] [DefaultParameterValue(0)] int lCheck);

        /// <summary>
        /// Every argument after lSurveyId is optional. lCheck defaults to 0, dtForcedDateTime to a
        /// fixed DateTimeConstant, and sForcedTerminalName to an empty string.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [Optional, In] [DefaultParameterValue(0)] int lCheck, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dtForcedDateTime, [MarshalAs(UnmanagedType.BStr), Optional, In] [DefaultParameterValue("")] string sForcedTerminalName);

        /// <summary>
        /// bUser is an optional in/out bool defaulting to false. After the call, the caller's
        /// variable holds whatever value the callee set.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int AutomateSurvey([In] int lSurveyId, [Optional, In] [DefaultParameterValue(false)] bool bForce, [Optional, In, Out] [DefaultParameterValue(false)] ref bool bUser);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int DeautomateSurvey([In] int lSurveyId);

        /// <summary>
        /// lRilTempId is passed by reference both ways, so read it back after the call.
        /// bIstantBalance defaults to false.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool FinalizeSurvey([In] int lSurveyId, [In] [Out] ref int lRilTempId, [In] bool bIstantBalance = false);

        /// <summary>
        /// All flags have defaults: three are false, four are true, and sListinoVen is empty.
        /// bTerminaForzatamente is an in/out bool that the callee may change. The result is a
        /// cptTimeSurveyErrs interface.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In] int lNestingID, [Optional, In] [DefaultParameterValue(false)] bool bUseBalanceServer, [Optional, In] [DefaultParameterValue(true)] bool bUpdateLavorazioni, [Optional, In] [DefaultParameterValue(true)] bool bUpdateComponent, [Optional, In] [DefaultParameterValue(true)] bool bUpdatePrezzi, [Optional, In] [DefaultParameterValue(true)] bool bUpdateCosti, [Optional, In] [DefaultParameterValue(false)] bool bIgnoraLavEsterne, [MarshalAs(UnmanagedType.BStr), Optional, In] [DefaultParameterValue("")] string sListinoVen, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bTerminaForzatamente);

        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr), Optional, In] [DefaultParameterValue("")] string sEmployee, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateStart, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateEnd);

        /// <summary>
        /// objSurveyObject crosses as an interface by reference, so the callee may replace the
        /// caller's object. The rollback mode defaults to eRollBackOnError.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int WriteAndCheck_Operation([In, Out] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// objRecords is marshaled as IDispatch by reference, so the caller's variable can come
        /// back holding a different object.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In] [Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// Here iRollBack is optional through DefaultParameterValue, not a C# default. This keeps
        /// it legal ahead of the optional lID, lSeconds, sJustification and the two check dates.
        /// </summary>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] [MarshalAs(UnmanagedType.BStr)] string sEmployee, [In] [MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [Optional, In] [DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [Optional, In] int lID, [Optional, In] int lSeconds, [MarshalAs(UnmanagedType.BStr), Optional, In] string sJustification, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateCheckStart, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateCheckEnd);

        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int DeleteAndCheck_Presence([In, Out] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] [MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// Returns nothing; any failure surfaces only as an exception. bRebuildAll defaults to
        /// false.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateTimeSheet([In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In] [MarshalAs(UnmanagedType.BStr)] string sEmployee, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dtStart, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dtEnd, [In] bool bRebuildAll = false);

        /// <summary>
        /// lNestingID and bNestingExist are optional in/out references, so the callee can report
        /// values back through them. The mode defaults to eSurveyModeProduction.
        /// </summary>
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In] [DefaultParameterValue(false)] bool bCheckQuantity, [Optional, In] [Out] ref int lNestingID, [Optional, In] [Out] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

        /// <summary>
        /// sSheetCode defaults to an empty string when omitted.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ExportCamSheets([In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In] [MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

        /// <summary>
        /// bAddSpaces is an optional in/out bool defaulting to true, and the callee may rewrite it.
        /// </summary>
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In] [MarshalAs(UnmanagedType.BStr)] string sTable, [In] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In] [Optional] [Out] [DefaultParameterValue(true)] ref bool bAddSpaces);
    }
}
