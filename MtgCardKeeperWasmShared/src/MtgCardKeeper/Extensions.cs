/*
 * Converts Guids to and from Base64 text of their 16 raw bytes.
 */
namespace MtgCardKeeper;

public static class Extensions
{
    public static string ToBase64(this Guid guid)
    {
        return Convert.ToBase64String(guid.ToByteArray());
    }

    public static string ToAlphaNum(this Guid guid)
    {
        // Drops the two "=" padding characters, then maps "/" to "00" and "+" to "11", so only
        // letters and digits remain.
        return Convert.ToBase64String(guid.ToByteArray()).TrimEnd('=').Replace("/", "00").Replace("+", "11");
    }

    public static Guid FromBase64AsGuid(this string base64String)
    {
        return new Guid(Convert.FromBase64String(base64String));
    }
}
