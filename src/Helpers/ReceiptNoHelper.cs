/*
 * Builds receipt numbers from the rule kept in the INI section ReceiptNo and in the static
 * ReceiptNo fields. GetReceiptNo loads the rule, resets the counter on a new day when daily
 * restart is on, and steps past numbers already in tb_ReceiptMain. It then stores the counter and
 * day and returns the number. CreateNewReceiptNo only formats the current fields.
 */
using System;
using System.Text;

namespace Avatar
{
    /// <summary> 单号规则（INI 节 ReceiptNo） </summary>
    public static class ReceiptNoHelper
    {
        /// <summary> 按当前规则生成 ReceiptNo.NewReceiptNo </summary>
        public static void CreateNewReceiptNo()
        {
            // For example, prefix "A", 4 digits and number 12, without daily restart, give
            // "A0012". PadLeft never shortens, so 12345 gives "A12345".
            ReceiptNo.NewReceiptNo = ReceiptNo.Prefix + (ReceiptNo.OverAgain ? ReceiptNo.CurrDay.ToString() : "") + ReceiptNo.CurrNum.ToString().PadLeft(ReceiptNo.NumLong, '0');
        }

        /// <summary> 取下一个未使用的单号：每天重新开始时新的一天从 1 起，跳过已存在的单号 </summary>
        public static string GetReceiptNo()
        {
            // The yyyyMMdd integer makes later days compare as larger numbers.
            int today = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
            ReceiptNo.Prefix = IniHelper.GetString("ReceiptNo", "Prefix", "", null);
            ReceiptNo.NumLong = Convert.ToInt32(IniHelper.GetString("ReceiptNo", "NumLong", "6", null));
            ReceiptNo.CurrNum = Convert.ToInt32(IniHelper.GetString("ReceiptNo", "CurrNum", "1", null));
            ReceiptNo.CurrDay = Convert.ToInt32(IniHelper.GetString("ReceiptNo", "CurrDay", today.ToString(), null));
            ReceiptNo.OverAgain = IniHelper.GetBoolean("ReceiptNo", "OverAgain", false, null);
            // The counter restarts only when the stored day is earlier than today.
            if (ReceiptNo.OverAgain && ReceiptNo.CurrDay < today) ReceiptNo.CurrNum = 1;
            ReceiptNo.CurrDay = today;
            CreateNewReceiptNo();
            // Each candidate costs one database query, until a number not yet used is found.
            while (ExistsReceiptNo(ReceiptNo.NewReceiptNo))
            {
                ReceiptNo.CurrNum++;
                CreateNewReceiptNo();
            }
            // The number stored is the one just returned. It only counts as used once a receipt
            // with it exists in the table.
            IniHelper.WriteInt("ReceiptNo", "CurrNum", ReceiptNo.CurrNum);
            IniHelper.WriteInt("ReceiptNo", "CurrDay", ReceiptNo.CurrDay);
            return ReceiptNo.NewReceiptNo;
        }

        public static bool ExistsReceiptNo(string receiptNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select count(*)       ");
            sb.Append(" from   tb_ReceiptMain ");
            sb.Append(" where  ReceiptNo = @p0 ");
            using (System.Data.DataTable dt = DBHelper.GetDataTable(sb, receiptNo))
                return dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
