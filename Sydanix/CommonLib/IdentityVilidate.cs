/*
 * Checks ID card numbers of 18 or 15 characters through one shared instance. The date part must
 * parse exactly, and 18-character numbers must also match their check character.
 */
using System;
using System.Globalization;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 身份证号码验证
    /// </summary>
    public class IdentityVilidate
    {
        /// <summary>
        /// The class keeps no state, so callers use this single instance through Initialize.
        /// </summary>
        private static readonly IdentityVilidate initialize = new IdentityVilidate();

        public static IdentityVilidate Initialize
        {
            get { return initialize; }
        }

        /// <summary>
        /// 18位：出生日期与 ISO 7064 校验位；15位：出生日期
        /// </summary>
        public bool CheckIDCard(string idCard)
        {
            if (idCard == null)
            {
                return false;
            }
            if (idCard.Length == 18)
            {
                for (int i = 0; i < 17; i++)
                {
                    if (!char.IsDigit(idCard[i])) return false;
                }
                // Index 6, length 8 is the yyyyMMdd birth date. TryParseExact rejects impossible
                // dates such as month 13 or day 32.
                if (!IsDate(idCard.Substring(6, 8), "yyyyMMdd")) return false;
                int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                int sum = 0;
                for (int i = 0; i < 17; i++)
                {
                    sum += (idCard[i] - '0') * weights[i];
                }
                // Example: a weighted sum of 189 gives 189 % 11 = 2, so the 18th character must be
                // 'X'; upper-casing also accepts 'x'.
                return "10X98765432"[sum % 11] == char.ToUpperInvariant(idCard[17]);
            }
            if (idCard.Length == 15)
            {
                foreach (char c in idCard)
                {
                    if (!char.IsDigit(c)) return false;
                }
                // The 15-character form holds a two-digit year, so "19" is prefixed: "800101"
                // becomes "19800101".
                return IsDate("19" + idCard.Substring(6, 6), "yyyyMMdd");
            }
            return false;
        }

        private static bool IsDate(string text, string format)
        {
            DateTime date;
            return DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }
}
