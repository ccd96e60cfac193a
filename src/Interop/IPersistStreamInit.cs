/*
 * Declares the COM persistence interface, identified by its GUID and called through IUnknown, so a
 * COM object can save its state to or load it from an IStream.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace Boo.HtmlEditor.Shared.Interop
{
    // http://msdn.microsoft.com/en-us/library/ms687047(v=vs.110).aspx
    // http://svn.gnome.org/viewcvs/tomboy/branches/v0_3_x/contrib/src/clipboard-helper/ClipboardHelper.cpp?view=markup
    
    [ComImport]
    [Guid("7FD52380-4E07-101B-AE2D-08002B2EC713")]
    [SuppressUnmanagedCodeSecurity]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStreamInit
    {
        void GetClassID(out Guid pClassID);

        /// <summary>
        /// PreserveSig hands back the raw HRESULT as the int rather than throwing, so callers must
        /// check the value themselves.
        /// </summary>
        [PreserveSig]
        int IsDirty();

        void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In, MarshalAs(UnmanagedType.Bool)] bool fClearDirty);
        void GetSizeMax(out long pcbSize);
        void InitNew();
    }
}
