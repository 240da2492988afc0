/*
 * Keeps the program's shared state in static classes with public fields: the current receipt and
 * its customer, the logged-in user, flags passed between forms, the receipt-number rule and the
 * decimals setting. Each field holds one value for the whole process and starts as null, zero or
 * false; nothing here checks or resets it.
 */
namespace Avatar
{
    /// <summary> 当前单据（开单、修改、批量开单共用） </summary>
    public static class ReceiptMain
    {
        public static string Id, ReceiptNo, ReceiptDate, Cycle, Payee, Creator, CreateDate, Paytype, MainRemark, Status;
        public static string DataLastEditor, DataLastEditTime, TotalBig;
        /// <summary>
        /// Worked example: for 305.2, ItemN1 (units) is "5", ItemN2 is "0", ItemN3 is "3" and
        /// ItemN_1 is "2". This matches StringHelper.GetDigitOfNumber at position k + 3 for ItemNk
        /// and 4 - j for ItemN_j. The digit strings are separate fields, so changing an amount does
        /// not update them.
        /// </summary>
        public static decimal Item1, Item2, Item3, Item4, Item5, Item6, Item7, Item8, Item9, Item10, Total;

        //// 各收费项目和合计的逐位数字：ItemN12..ItemN1 为千亿位到个位，ItemN_1.._3 为角、分、厘
        public static string Item112, Item111, Item110, Item19, Item18, Item17, Item16, Item15, Item14, Item13, Item12, Item11, Item1_1, Item1_2, Item1_3;
        public static string Item212, Item211, Item210, Item29, Item28, Item27, Item26, Item25, Item24, Item23, Item22, Item21, Item2_1, Item2_2, Item2_3;
        public static string Item312, Item311, Item310, Item39, Item38, Item37, Item36, Item35, Item34, Item33, Item32, Item31, Item3_1, Item3_2, Item3_3;
        public static string Item412, Item411, Item410, Item49, Item48, Item47, Item46, Item45, Item44, Item43, Item42, Item41, Item4_1, Item4_2, Item4_3;
        public static string Item512, Item511, Item510, Item59, Item58, Item57, Item56, Item55, Item54, Item53, Item52, Item51, Item5_1, Item5_2, Item5_3;
        public static string Item612, Item611, Item610, Item69, Item68, Item67, Item66, Item65, Item64, Item63, Item62, Item61, Item6_1, Item6_2, Item6_3;
        public static string Item712, Item711, Item710, Item79, Item78, Item77, Item76, Item75, Item74, Item73, Item72, Item71, Item7_1, Item7_2, Item7_3;
        public static string Item812, Item811, Item810, Item89, Item88, Item87, Item86, Item85, Item84, Item83, Item82, Item81, Item8_1, Item8_2, Item8_3;
        public static string Item912, Item911, Item910, Item99, Item98, Item97, Item96, Item95, Item94, Item93, Item92, Item91, Item9_1, Item9_2, Item9_3;
        public static string Item1012, Item1011, Item1010, Item109, Item108, Item107, Item106, Item105, Item104, Item103, Item102, Item101, Item10_1, Item10_2, Item10_3;
        public static string Total12, Total11, Total10, Total9, Total8, Total7, Total6, Total5, Total4, Total3, Total2, Total1, Total_1, Total_2, Total_3;
    }

    /// <summary> 当前单据的客户 </summary>
    public static class Customer
    {
        public static string CustomerNo, CustomerName, CustomerPhone, CustomerAddress;
    }

    /// <summary> 当前登录用户，Power 为“管理员”时可改单号规则 </summary>
    public static class CurrentUser
    {
        /// <summary>
        /// Program.Login fills both from tb_User before the main form opens; they stay null until a
        /// login succeeds.
        /// </summary>
        public static string Username, Power;
    }

    /// <summary> 界面之间传递的状态 </summary>
    public static class ALLHelper
    {
        public static bool IsEdit, IsPreview, IsSaveSuccess;
    }

    /// <summary> 单号规则：前缀 + (每天重新开始时的日期) + 补零到 NumLong 位的流水号 </summary>
    public static class ReceiptNo
    {
        /// <summary>
        /// Inside ReceiptMain the name ReceiptNo means its string field, so code there must write
        /// Avatar.ReceiptNo to reach this class.
        /// </summary>
        public static string Prefix, NewReceiptNo;
        public static int NumLong, CurrNum, CurrDay;
        public static bool OverAgain;
    }

    /// <summary> 程序设置 </summary>
    public static class Setting
    {
        /// <summary> 合计保留的小数位数，INI Main/Decimals，默认 2 </summary>
        public static int Decimals
        {
            // The value is read from the INI file again on every access, so an edited file takes
            // effect at once. A value that is not a whole number, such as "2.5", makes int.Parse
            // throw FormatException.
            get { return int.Parse(IniHelper.GetString("Main", "Decimals", "2", null)); }
        }
    }
}
