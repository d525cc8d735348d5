/*
 * Declares a minimal COM interop interface for an HTML element that exposes only its parent
 * element and inline style object as read-only properties; the main window goes from the body to
 * its parent to reach the root element's style.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
    public interface IHTMLElement
    {


        [DispId(-2147418104)]
        IHTMLElement parentElement
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-2147418104)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(-2147418038)]
        IHTMLStyle style
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-2147418038)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }
}
