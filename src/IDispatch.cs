using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace FlowBreeze
{
    /// <summary>
    /// COM's IDispatch interface, declared as COM declares it. ComHelper reads an object's type
    /// info through it to learn the COM type name of Excel's selection.
    /// </summary>
    [ComImport]
    [Guid("00020400-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IDispatch
    {
        void GetTypeInfoCount(out int pctinfo);

        void GetTypeInfo(int iTInfo, int lcid, out ITypeInfo ppTInfo);

        void GetIDsOfNames(ref Guid riid,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] rgszNames,
            int cNames, int lcid, [MarshalAs(UnmanagedType.LPArray)] int[] rgDispId);

        void Invoke(int dispIdMember, ref Guid riid, int lcid, short wFlags, ref System.Runtime.InteropServices.ComTypes.DISPPARAMS pDispParams,
            out object pVarResult, ref System.Runtime.InteropServices.ComTypes.EXCEPINFO pExcepInfo, out int puArgErr);
    }
}
