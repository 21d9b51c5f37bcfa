/*
 * Builds a text key from two byte arrays as Base64 of each, joined by a colon.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
public class ByteArrayUtil
{
    public static string BuildKey(byte[] first, byte[] second)
    {
        return Convert.ToBase64String(first) + ":" + Convert.ToBase64String(second);
    }
}
