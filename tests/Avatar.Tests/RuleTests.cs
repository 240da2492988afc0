/*
 * Table-driven checks of the amount written in Chinese capitals, of single-digit extraction, and
 * of the receipt number built from the ini rule.
 */
using System;
using Xunit;

namespace Avatar.Tests
{
    public class RuleTests
    {
        [Theory]
        [InlineData("100", "壹佰元整")]
        [InlineData("1001.5", "壹仟零壹元伍角")]
        [InlineData("100000001", "壹亿零壹元整")]
        [InlineData("10010.05", "壹万零壹拾元零伍分")]
        [InlineData("0.05", "伍分")]
        [InlineData("0", "零元整")]
        [InlineData("-12.34", "负壹拾贰元叁角肆分")]
        public void MoneyToCHS_WritesChineseCapitalAmount(string money, string expected)
        {
            // The cases cover gaps of zeros inside a number, which are written as a single 零, as
            // well as a zero amount, cents only and a negative amount.
            Assert.Equal(expected, RMBHelper.MoneyToCHS(decimal.Parse(money)));
        }

        [Theory]
        [InlineData(1, "4")]
        [InlineData(3, "2")]
        [InlineData(4, "9")]
        [InlineData(6, "1")]
        [InlineData(7, "")]
        public void GetDigitOfNumber_CountsFromTheThousandths(int position, string expected)
        {
            // In 189.234, position 1 is 4 and 6 is 1, while position 7 lies past the leading digit
            // and gives an empty string.
            Assert.Equal(expected, StringHelper.GetDigitOfNumber(189.234m, position));
        }

        [Fact]
        public void ReceiptNoRule_PadsGrowsAndRestartsDaily()
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            UI.Start("admin", "[ReceiptNo]", "NumLong=3", "CurrNum=7");
            // A NumLong of 3 pads 7 to "007", and with no prefix no date appears.
            Assert.Equal("007", ReceiptNoHelper.GetReceiptNo());

            UI.Start("admin", "[ReceiptNo]", "NumLong=3", "CurrNum=1234");
            // A number longer than NumLong is not cut.
            Assert.Equal("1234", ReceiptNoHelper.GetReceiptNo());

            UI.Start("admin", "[ReceiptNo]", "Prefix=R", "NumLong=2", "CurrNum=50", "CurrDay=20000101", "OverAgain=True");
            // An old CurrDay with OverAgain on restarts the count at 1, padded to "01", and
            // rewrites CurrDay to today.
            Assert.Equal("R" + today + "01", ReceiptNoHelper.GetReceiptNo());
            Assert.Equal(today, IniHelper.GetString("ReceiptNo", "CurrDay", "", null));
        }
    }
}
