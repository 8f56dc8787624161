/*
 * Makes a random GUID and overwrites its last six bytes with the UTC day count since BaseDate and
 * a scaled time of day, written most-significant byte first.
 */
using System;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 按时间顺序递增的 GUID（后 6 字节为时间）
    /// </summary>
    public static class CombGUID
    {
        private static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        public static Guid NewComb()
        {
            byte[] guidArray = Guid.NewGuid().ToByteArray();
            DateTime now = DateTime.UtcNow;
            TimeSpan days = new TimeSpan(now.Ticks - BaseDate.Ticks);
            TimeSpan msecs = now.TimeOfDay;
            byte[] daysArray = BitConverter.GetBytes(days.Days);
            // Example: at 12:00:00 UTC, 43,200,000 ms / 3.333333 truncates to 12,960,001.
            byte[] msecsArray = BitConverter.GetBytes((long)(msecs.TotalMilliseconds / 3.333333));
            Array.Reverse(daysArray);
            Array.Reverse(msecsArray);
            // On a little-endian machine the reversed arrays end with their low-order bytes. Bytes
            // 10–11 therefore get the low 16 bits of the day count, and bytes 12–15 the low 32
            // bits of the scaled time.
            Array.Copy(daysArray, daysArray.Length - 2, guidArray, guidArray.Length - 6, 2);
            Array.Copy(msecsArray, msecsArray.Length - 4, guidArray, guidArray.Length - 4, 4);
            return new Guid(guidArray);
        }
    }
}
