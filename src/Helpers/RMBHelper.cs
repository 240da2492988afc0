/*
 * Turns an amount into Chinese uppercase currency words.
 */
using System;
using System.Text;

namespace Avatar
{
    public static class RMBHelper
    {
        static readonly string[] Digits = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        static readonly string[] Units = { "", "拾", "佰", "仟" };
        /// <summary>
        /// Indexed by position / 4, so each group of four digits ends with its group word. Position
        /// 12 gets the last entry.
        /// </summary>
        static readonly string[] Groups = { "", "万", "亿", "万" };

        /// <summary> 人民币大写金额，如 1001.5 为 壹仟零壹元伍角，100 为 壹佰元整，负数前加“负” </summary>
        public static string MoneyToCHS(decimal money)
        {
            if (money < 0) return "负" + MoneyToCHS(-money);
            // Rounding happens before the integer and cents are split, so the cents are always 0
            // to 99.
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);
            string integer = decimal.Truncate(money).ToString();
            int cents = (int)((money - decimal.Truncate(money)) * 100);
            StringBuilder sb = new StringBuilder();
            bool zero = false, groupHasDigit = false;
            // An integer part of "0" skips the loop, so pure fractions start straight at 角 or 分.
            for (int i = 0; i < integer.Length && integer != "0"; i++)
            {
                int digit = integer[i] - '0', position = integer.Length - 1 - i;
                // A run of zeros sets the flag once, and a single 零 is written before the next
                // non-zero digit. For 1001, the output is 壹仟, then the two zeros, then 零壹.
                if (digit == 0)
                    zero = true;
                else
                {
                    if (zero) sb.Append(Digits[0]);
                    zero = false;
                    groupHasDigit = true;
                    sb.Append(Digits[digit] + Units[position % 4]);
                }
                // At the last digit of each group of four, the group word is added only if that
                // group had a non-zero digit. For 100000000 this gives 壹亿 with no 万.
                if (position % 4 == 0)
                {
                    if (groupHasDigit) sb.Append(Groups[position / 4]);
                    groupHasDigit = false;
                }
            }
            if (sb.Length > 0) sb.Append("元");
            // With no cents, the words end with 整. An amount of zero gives 零元整.
            if (cents == 0) return sb.Length > 0 ? sb + "整" : "零元整";
            if (cents >= 10) sb.Append(Digits[cents / 10] + "角");
            else if (sb.Length > 0) sb.Append(Digits[0]);
            if (cents % 10 > 0) sb.Append(Digits[cents % 10] + "分");
            return sb.ToString();
        }
    }
}
