/*
 * Extracts one digit of an amount for per-digit display, counting from the right of its unsigned
 * three-decimal form.
 */
using System;
using System.Globalization;

namespace Avatar
{
    public static class StringHelper
    {
        /// <summary>
        /// 金额按三位小数去掉小数点后的第 position 位数字（从右数）：1 为厘、2 为分、3 为角、4 为个位……，没有该位时为 ""
        /// </summary>
        public static string GetDigitOfNumber(decimal value, int position)
        {
            string digits = Math.Abs(value).ToString("0.000", CultureInfo.InvariantCulture).Replace(".", "");
            // For example, -12.5 becomes "12500", so position 4 gives "2" and position 6 gives "".
            return position >= 1 && position <= digits.Length ? digits[digits.Length - position].ToString() : "";
        }
    }
}
