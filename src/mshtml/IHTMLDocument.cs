using System.Runtime.InteropServices;

namespace mshtml
{
    /// <summary>
    /// Local embedded COM interface; IHTMLDocument2 derives from it, and this program calls none of its members.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("626FC520-A41E-11CF-A731-00A0C9082637")]
    public interface IHTMLDocument
    {
    }
}
