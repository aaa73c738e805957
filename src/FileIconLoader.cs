/*
 * Declares the shell32 SHGetFileInfo import, its flag values and the SHFILEINFO struct it fills
 * with icon handle, index, attributes and names.
 */
using System;
using System.Runtime.InteropServices;

public static class FileIconLoader
{
    private const uint SHGFI_ICON = 0x000000100;     // get icon
    private const uint SHGFI_LARGEICON = 0x000000000; // get large icon
    private const uint SHGFI_SMALLICON = 0x000000001; // get small icon
    private const uint SHGFI_USEFILEATTRIBUTES = 0x000000010; // use the passed-in attributes
    private const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;

    /// <summary>
    /// With SHGFI_USEFILEATTRIBUTES the shell answers from the path and the given attributes, so
    /// the file need not exist; cbFileInfo takes SHFILEINFO's marshalled size.
    /// </summary>
    [DllImport("shell32.dll")]
    private static extern IntPtr SHGetFileInfo(
        string pszPath,
        uint dwFileAttributes,
        ref SHFILEINFO psfi,
        uint cbFileInfo,
        uint uFlags);
}

[StructLayout(LayoutKind.Sequential)]
public struct SHFILEINFO
{
    public IntPtr hIcon;
    public IntPtr iIcon;
    public uint dwAttributes;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
    public string szDisplayName;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
    public string szTypeName;
}
