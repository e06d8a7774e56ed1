/*
 * Declares a dual COM collection interface that .NET code can walk with foreach, because
 * enumeration is routed through the COM enumerator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [Guid("29E65AD1-BA72-47A2-8055-52BD509DE281")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new hides the inherited IEnumerable method.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
