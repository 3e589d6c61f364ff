/*
 * Exposes three exports of the native AnReadExif.dll through public static wrappers that pass
 * values straight through. The two double getters take no arguments, so which file they describe
 * is decided inside the native library.
 */
using System.Runtime.InteropServices;

namespace AnExifInterface
{
    public static class ExifReader
    {
        [DllImport("AnReadExif.dll", EntryPoint = "fnAnReadExif", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern int iReadExif([MarshalAs(UnmanagedType.LPStr)] string csFileName);

        [DllImport("AnReadExif.dll", EntryPoint = "fnAnExifFov", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern double dExifFov();
        [DllImport("AnReadExif.dll", EntryPoint = "fnAnExifFocalLength", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern double dExifFocalLength();

        public static int ReadExif(string csFileName)
        {
            // Returns the native int unchanged.
            return iReadExif(csFileName);
        }
        public static double ExifFov() { return dExifFov(); }
        public static double ExifFocalLength() { return dExifFocalLength(); }
    }
}
