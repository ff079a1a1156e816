using System;

namespace PLCEx.Data.Extensions
{
    internal static class ArrayExtensions
    {
        /// <summary>Copies src into this array in place, as far as both reach.</summary>
        internal static void CopyFrom<T>(this T[] dst, T[] src)
        {
            Array.Copy(src, dst, Math.Min(src.Length, dst.Length));
        }
    }
}
