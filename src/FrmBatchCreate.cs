/*
 * Turns the rows of an Excel sheet shown in an embedded spreadsheet control into receipts, and
 * lets the user open, reload, save and hand that sheet to Office. btnAdd_Preview_Click reads the
 * active sheet row by row into the static ReceiptMain and Customer fields and queues one entry per
 * row. It runs the whole queue through DBHelper.Insert and, when that succeeds, prints with
 * preview through ReportHelper. The template menu built by InitPopupTemplate marks one tb_Template
 * row as default and then runs the same batch path. The file buttons share LastFileName, which
 * only btnOpen_Click sets, and the change events wired to the control re-enable Save until
 * DocumentSaved disables it again.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmBatchCreate : DevExpress.XtraEditors.XtraForm
    {
        #region 当前窗体全局变量

        /// <summary>
        /// Assigned in the constructor, so when more than one form has been built it refers to the
        /// one constructed last.
        /// </summary>
        public static FrmBatchCreate Instance;//创建本窗体的静态实例并对外公开
        /// <summary>
        /// Starts empty and only btnOpen_Click sets it. Refresh and Open in Office test File.Exists
        /// on it, so they do nothing until a file has been opened, and Save As does not change it.
        /// </summary>
        private string LastFileName = ""; //最近处理过的文件名

        #endregion

        #region 开单代码

        public FrmBatchCreate()
        {
            Instance = this;//将本窗体的引用赋值给静态变量Instance
            InitializeComponent();
        }



        /// <summary>
        /// Binds the drop-down button to pmTemplate through barManager1 and makes the menu at least
        /// as wide as the button, then fills the menu from the database. The button's own Click
        /// still runs the batch directly.
        /// </summary>
        private void FrmBatchCreate_Load(object sender, EventArgs e)
        {
            btnAdd_Preview.MenuManager = barManager1;
            btnAdd_Preview.DropDownControl = pmTemplate;
            pmTemplate.MinWidth = btnAdd_Preview.Width;
            InitPopupTemplate();
        }
        /// <summary>
        /// Rebuilds the template menu from tb_Template in Title order. Each row becomes a check
        /// item whose Tag is the Id and whose check mark comes from IsDefault, and every item is
        /// wired to pmTemplate_ItemClick. The method can be called again, because it swaps in a new
        /// manager and clears the old links first.
        /// </summary>
        public void InitPopupTemplate()
        {
            pmTemplate.Manager = new BarManager();//创建弹出式菜单管理器实例，这样弹出式菜单才能释放掉菜单项目
            pmTemplate.ItemLinks.Clear(); //清空菜单内容,使用时需先清空才能添加菜单内容
            System.Text.StringBuilder SqlText = new System.Text.StringBuilder();
            SqlText.Append(" select *            ");
            SqlText.Append(" from   tb_Template  ");
            SqlText.Append(" order by Title      ");
            // The using block disposes the DataTable once the items are built. With no rows the
            // method returns early, and the menu stays empty after the Clear above.
            using (System.Data.DataTable dt = DBHelper.GetDataTable(SqlText))
            {
                if (dt.Rows.Count == 0) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    BarCheckItem bci = new BarCheckItem();//为弹出式菜单添加项目                                          
                    bci.Tag = dt.Rows[i]["Id"].ToString(); //用Tag属性存放模板ID值
                    bci.Caption = dt.Rows[i]["Title"].ToString();//用Caption属性存放模板名称
                    // A NULL IsDefault counts as unchecked. Otherwise Convert.ToBoolean reads the
                    // value, which pmTemplate_ItemClick writes as the strings 'True' and 'False'.
                    if (Convert.IsDBNull(dt.Rows[i]["IsDefault"])) bci.Checked = false; else bci.Checked = Convert.ToBoolean(dt.Rows[i]["IsDefault"]);
                    bci.ItemClick += pmTemplate_ItemClick;
                    pmTemplate.AddItem(bci);//增加一个菜单项目
                }
            }
        }
        /// <summary>
        /// Makes the clicked template the only checked item, both in the menu and in tb_Template,
        /// then runs the batch create-and-print path of btnAdd_Preview_Click.
        /// </summary>
        private void pmTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Items added by AddItem belong to the manager created in InitPopupTemplate, so this
            // loop reaches every template item before the clicked one is checked.
            for (int i = 0; i < pmTemplate.Manager.Items.Count; i++)
            {
                (pmTemplate.Manager.Items[i] as BarCheckItem).Checked = false; //清除菜单项的选中状态.
            }
            (e.Item as BarCheckItem).Checked = true; //设置单击的菜单项的选中状态   

            //单击完打印模板项，要把打印模板设为默认。
            System.Text.StringBuilder SqlText = new System.Text.StringBuilder();
            // Two statements are sent as one batch. The first clears IsDefault on every row, and
            // the second sets it on the row whose Id is in the item's Tag, leaving exactly one
            // default when that Id exists.
            SqlText.Append(" update tb_Template     ");
            SqlText.Append(" set IsDefault ='False';");
            SqlText.Append(" update tb_Template     ");
            SqlText.Append(" set IsDefault ='True'  ");
            // Single quotes in the Id are doubled so the value stays inside its string literal,
            // e.g. an Id a'b is sent as a''b.
            SqlText.Append(" where Id      ='" + Convert.ToString(e.Item.Tag).Replace("'", "''") + "'");
            DBHelper.Update(SqlText);

            // The sender passed on is the menu's sender, not a SimpleButton, so the saved message
            // in btnAdd_Preview_Click is not shown on this path.
            btnAdd_Preview_Click(sender, e);//增加再预览
            // btnAdd_Preview_Click clears IsSaveSuccess right before its own print, so this second
            // print runs only if the flag is still true when that method returns.
            if (!ALLHelper.IsSaveSuccess) return;
            ALLHelper.IsSaveSuccess = false;
            ReportHelper.PrintReport();
        }
        /// <summary>
        /// Each used row below the header row of the active sheet becomes one receipt. Fixed
        /// columns fill Customer and ReceiptMain, amounts are split into per-position fields, and
        /// each row's entry from FrmEdit.Instance.AddReceiptMain is queued. Nothing is written
        /// until the loop ends, so an exception in any row, such as an amount cell whose text is
        /// not a number, reaches the catch with no rows saved. The whole batch then goes through
        /// DBHelper.Insert, and on success the report is previewed and printed.
        /// </summary>
        private void btnAdd_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds one entry per accepted row, in sheet order. It is passed as a whole to
                // DBHelper.Insert after the loop.
                ArrayList SqlArrayList = new ArrayList();
                // Comma-joined Ids of the accepted rows. The trailing comma is cut off after the
                // loop.
                string StrID = "";
                // These header values are set once and shared by every receipt in the batch, so
                // all rows get the same timestamps, creator and status.
                ReceiptMain.ReceiptDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                ReceiptMain.Creator = CurrentUser.Username;
                ReceiptMain.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                ReceiptMain.Status = "批量开单";
                ReceiptMain.DataLastEditor = CurrentUser.Username;
                ReceiptMain.DataLastEditTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


                // Both sheet and range come from the active sheet, so the sheet the user has
                // selected is the one imported.
                Worksheet sheet = ssc.ActiveSheet as Worksheet;
                CellRange range = ssc.ActiveWorksheet.GetDataRange();
                // Row 0 is the header, so reading starts at row 1 and stops before range.RowCount.
                // For example, a data range of 4 rows yields rows 1, 2 and 3.
                int row = 1;
                //  记录行数
                for (int i = row; i < range.RowCount; i++)
                {
                    //根据设置的自动生成规则取新的单号
                    if (i == row)
                    {
                        // The first row asks ReceiptNoHelper for a number, and each later row
                        // advances ReceiptNo itself. NumLong grows by one when CurrNum already has
                        // more digits than NumLong. CurrNum restarts at 1 when OverAgain is set
                        // and CurrDay is an earlier day; otherwise it adds 1. E.g. with NumLong 3
                        // and CurrNum 999 the next row gets 1000, and the row after that widens
                        // NumLong to 4 before counting on.
                        ReceiptMain.ReceiptNo = ReceiptNoHelper.GetReceiptNo();
                    }
                    else
                    {
                        //判断位数是否过多
                        if (ReceiptNo.CurrNum.ToString().Length > ReceiptNo.NumLong)
                            ReceiptNo.NumLong = ReceiptNo.NumLong + 1;
                        //重新生成后面几个单号
                        if (ReceiptNo.OverAgain && ReceiptNo.CurrDay < Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")))
                            ReceiptNo.CurrNum = 1;
                        else ReceiptNo.CurrNum = ReceiptNo.CurrNum + 1;
                        // CurrDay stores today as the integer form of yyyyMMdd, which the restart
                        // test compares against. CreateNewReceiptNo is called only after CurrNum,
                        // NumLong and CurrDay are updated, and its result is read from
                        // ReceiptNo.NewReceiptNo.
                        ReceiptNo.CurrDay = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                        ReceiptNoHelper.CreateNewReceiptNo();
                        ReceiptMain.ReceiptNo = ReceiptNo.NewReceiptNo;
                    }
                    // A new Id is drawn for every row, including the blank row that ends the loop.
                    // Only accepted rows add theirs to StrID.
                    ReceiptMain.Id = GuidHelper.NewGuid(true);
                    //判断是否有值
                    Customer.CustomerNo = sheet.GetCellValue(0, i).TextValue;//取表格中的完整值
                    Customer.CustomerName = sheet.GetCellValue(1, i).TextValue;//取表格中的完整值
                    // The first row with an empty name cell ends the import, so any rows below it
                    // are ignored even if they hold data.
                    if (string.IsNullOrEmpty(Customer.CustomerName))
                    {
                        break;
                    }
                    StrID = StrID + ReceiptMain.Id + ",";
                    Customer.CustomerPhone = sheet.GetCellValue(2, i).TextValue;
                    Customer.CustomerAddress = sheet.GetCellValue(3, i).TextValue;
                    // Column 4 goes to Cycle as text, and columns 5 to 14 are the ten amounts
                    // Item1 to Item10. A numeric cell is taken as is. A text cell gets a leading
                    // "0" before Convert.ToDecimal, so an empty cell gives 0 and "12.5" gives
                    // 12.5, while other text throws.
                    ReceiptMain.Cycle = sheet.GetCellValue(4, i).TextValue;
                    //收费项目
                    if (sheet.GetCellValue(5, i).IsNumeric)
                        ReceiptMain.Item1 = Convert.ToDecimal(sheet.GetCellValue(5, i).NumericValue);
                    else ReceiptMain.Item1 = Convert.ToDecimal("0" + sheet.GetCellValue(5, i).TextValue);
                    // GetDigitOfNumber is called with positions 15 down to 1, and each result
                    // lands in its own field: Item112 for 15 through Item1_3 for 1. The same
                    // pattern repeats for every item and for Total.
                    ReceiptMain.Item112 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 15);
                    ReceiptMain.Item111 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 14);
                    ReceiptMain.Item110 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 13);
                    ReceiptMain.Item19 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 12);
                    ReceiptMain.Item18 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 11);
                    ReceiptMain.Item17 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 10);
                    ReceiptMain.Item16 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 9);
                    ReceiptMain.Item15 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 8);
                    ReceiptMain.Item14 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 7);
                    ReceiptMain.Item13 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 6);
                    ReceiptMain.Item12 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 5);
                    ReceiptMain.Item11 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 4);
                    ReceiptMain.Item1_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 3);
                    ReceiptMain.Item1_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 2);
                    ReceiptMain.Item1_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 1);

                    // Column 6 is parsed the same way into Item2 and split into Item212 to
                    // Item2_3.
                    if (sheet.GetCellValue(6, i).IsNumeric)
                        ReceiptMain.Item2 = Convert.ToDecimal(sheet.GetCellValue(6, i).NumericValue);
                    else ReceiptMain.Item2 = Convert.ToDecimal("0" + sheet.GetCellValue(6, i).TextValue);
                    ReceiptMain.Item212 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 15);
                    ReceiptMain.Item211 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 14);
                    ReceiptMain.Item210 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 13);
                    ReceiptMain.Item29 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 12);
                    ReceiptMain.Item28 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 11);
                    ReceiptMain.Item27 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 10);
                    ReceiptMain.Item26 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 9);
                    ReceiptMain.Item25 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 8);
                    ReceiptMain.Item24 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 7);
                    ReceiptMain.Item23 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 6);
                    ReceiptMain.Item22 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 5);
                    ReceiptMain.Item21 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 4);
                    ReceiptMain.Item2_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 3);
                    ReceiptMain.Item2_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 2);
                    ReceiptMain.Item2_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item2, 1);

                    // Column 7 feeds Item3, with the same parsing and split.
                    if (sheet.GetCellValue(7, i).IsNumeric)
                        ReceiptMain.Item3 = Convert.ToDecimal(sheet.GetCellValue(7, i).NumericValue);
                    else ReceiptMain.Item3 = Convert.ToDecimal("0" + sheet.GetCellValue(7, i).TextValue);
                    ReceiptMain.Item312 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 15);
                    ReceiptMain.Item311 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 14);
                    ReceiptMain.Item310 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 13);
                    ReceiptMain.Item39 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 12);
                    ReceiptMain.Item38 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 11);
                    ReceiptMain.Item37 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 10);
                    ReceiptMain.Item36 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 9);
                    ReceiptMain.Item35 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 8);
                    ReceiptMain.Item34 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 7);
                    ReceiptMain.Item33 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 6);
                    ReceiptMain.Item32 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 5);
                    ReceiptMain.Item31 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 4);
                    ReceiptMain.Item3_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 3);
                    ReceiptMain.Item3_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 2);
                    ReceiptMain.Item3_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item3, 1);

                    // Column 8 feeds Item4.
                    if (sheet.GetCellValue(8, i).IsNumeric)
                        ReceiptMain.Item4 = Convert.ToDecimal(sheet.GetCellValue(8, i).NumericValue);
                    else ReceiptMain.Item4 = Convert.ToDecimal("0" + sheet.GetCellValue(8, i).TextValue);
                    ReceiptMain.Item412 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 15);
                    ReceiptMain.Item411 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 14);
                    ReceiptMain.Item410 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 13);
                    ReceiptMain.Item49 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 12);
                    ReceiptMain.Item48 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 11);
                    ReceiptMain.Item47 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 10);
                    ReceiptMain.Item46 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 9);
                    ReceiptMain.Item45 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 8);
                    ReceiptMain.Item44 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 7);
                    ReceiptMain.Item43 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 6);
                    ReceiptMain.Item42 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 5);
                    ReceiptMain.Item41 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 4);
                    ReceiptMain.Item4_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 3);
                    ReceiptMain.Item4_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 2);
                    ReceiptMain.Item4_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item4, 1);

                    // Column 9 feeds Item5.
                    if (sheet.GetCellValue(9, i).IsNumeric)
                        ReceiptMain.Item5 = Convert.ToDecimal(sheet.GetCellValue(9, i).NumericValue);
                    else ReceiptMain.Item5 = Convert.ToDecimal("0" + sheet.GetCellValue(9, i).TextValue);
                    ReceiptMain.Item512 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 15);
                    ReceiptMain.Item511 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 14);
                    ReceiptMain.Item510 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 13);
                    ReceiptMain.Item59 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 12);
                    ReceiptMain.Item58 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 11);
                    ReceiptMain.Item57 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 10);
                    ReceiptMain.Item56 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 9);
                    ReceiptMain.Item55 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 8);
                    ReceiptMain.Item54 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 7);
                    ReceiptMain.Item53 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 6);
                    ReceiptMain.Item52 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 5);
                    ReceiptMain.Item51 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 4);
                    ReceiptMain.Item5_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 3);
                    ReceiptMain.Item5_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 2);
                    ReceiptMain.Item5_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item5, 1);

                    // Column 10 feeds Item6.
                    if (sheet.GetCellValue(10, i).IsNumeric)
                        ReceiptMain.Item6 = Convert.ToDecimal(sheet.GetCellValue(10, i).NumericValue);
                    else ReceiptMain.Item6 = Convert.ToDecimal("0" + sheet.GetCellValue(10, i).TextValue);
                    ReceiptMain.Item612 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 15);
                    ReceiptMain.Item611 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 14);
                    ReceiptMain.Item610 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 13);
                    ReceiptMain.Item69 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 12);
                    ReceiptMain.Item68 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 11);
                    ReceiptMain.Item67 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 10);
                    ReceiptMain.Item66 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 9);
                    ReceiptMain.Item65 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 8);
                    ReceiptMain.Item64 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 7);
                    ReceiptMain.Item63 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 6);
                    ReceiptMain.Item62 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 5);
                    ReceiptMain.Item61 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 4);
                    ReceiptMain.Item6_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 3);
                    ReceiptMain.Item6_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 2);
                    ReceiptMain.Item6_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item6, 1);

                    // Column 11 feeds Item7.
                    if (sheet.GetCellValue(11, i).IsNumeric)
                        ReceiptMain.Item7 = Convert.ToDecimal(sheet.GetCellValue(11, i).NumericValue);
                    else ReceiptMain.Item7 = Convert.ToDecimal("0" + sheet.GetCellValue(11, i).TextValue);
                    ReceiptMain.Item712 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 15);
                    ReceiptMain.Item711 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 14);
                    ReceiptMain.Item710 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 13);
                    ReceiptMain.Item79 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 12);
                    ReceiptMain.Item78 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 11);
                    ReceiptMain.Item77 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 10);
                    ReceiptMain.Item76 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 9);
                    ReceiptMain.Item75 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 8);
                    ReceiptMain.Item74 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 7);
                    ReceiptMain.Item73 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 6);
                    ReceiptMain.Item72 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 5);
                    ReceiptMain.Item71 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 4);
                    ReceiptMain.Item7_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 3);
                    ReceiptMain.Item7_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 2);
                    ReceiptMain.Item7_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item7, 1);

                    // Column 12 feeds Item8.
                    if (sheet.GetCellValue(12, i).IsNumeric)
                        ReceiptMain.Item8 = Convert.ToDecimal(sheet.GetCellValue(12, i).NumericValue);
                    else ReceiptMain.Item8 = Convert.ToDecimal("0" + sheet.GetCellValue(12, i).TextValue);
                    ReceiptMain.Item812 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 15);
                    ReceiptMain.Item811 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 14);
                    ReceiptMain.Item810 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 13);
                    ReceiptMain.Item89 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 12);
                    ReceiptMain.Item88 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 11);
                    ReceiptMain.Item87 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 10);
                    ReceiptMain.Item86 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 9);
                    ReceiptMain.Item85 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 8);
                    ReceiptMain.Item84 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 7);
                    ReceiptMain.Item83 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 6);
                    ReceiptMain.Item82 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 5);
                    ReceiptMain.Item81 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 4);
                    ReceiptMain.Item8_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 3);
                    ReceiptMain.Item8_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 2);
                    ReceiptMain.Item8_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item8, 1);

                    // Column 13 feeds Item9.
                    if (sheet.GetCellValue(13, i).IsNumeric)
                        ReceiptMain.Item9 = Convert.ToDecimal(sheet.GetCellValue(13, i).NumericValue);
                    else ReceiptMain.Item9 = Convert.ToDecimal("0" + sheet.GetCellValue(13, i).TextValue);
                    ReceiptMain.Item912 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 15);
                    ReceiptMain.Item911 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 14);
                    ReceiptMain.Item910 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 13);
                    ReceiptMain.Item99 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 12);
                    ReceiptMain.Item98 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 11);
                    ReceiptMain.Item97 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 10);
                    ReceiptMain.Item96 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 9);
                    ReceiptMain.Item95 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 8);
                    ReceiptMain.Item94 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 7);
                    ReceiptMain.Item93 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 6);
                    ReceiptMain.Item92 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 5);
                    ReceiptMain.Item91 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 4);
                    ReceiptMain.Item9_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 3);
                    ReceiptMain.Item9_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 2);
                    ReceiptMain.Item9_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item9, 1);

                    // Column 14 feeds Item10, the last amount column.
                    if (sheet.GetCellValue(14, i).IsNumeric)
                        ReceiptMain.Item10 = Convert.ToDecimal(sheet.GetCellValue(14, i).NumericValue);
                    else ReceiptMain.Item10 = Convert.ToDecimal("0" + sheet.GetCellValue(14, i).TextValue);
                    ReceiptMain.Item1012 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 15);
                    ReceiptMain.Item1011 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 14);
                    ReceiptMain.Item1010 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 13);
                    ReceiptMain.Item109 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 12);
                    ReceiptMain.Item108 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 11);
                    ReceiptMain.Item107 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 10);
                    ReceiptMain.Item106 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 9);
                    ReceiptMain.Item105 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 8);
                    ReceiptMain.Item104 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 7);
                    ReceiptMain.Item103 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 6);
                    ReceiptMain.Item102 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 5);
                    ReceiptMain.Item101 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 4);
                    ReceiptMain.Item10_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 3);
                    ReceiptMain.Item10_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 2);
                    ReceiptMain.Item10_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 1);

                    // Total is the plain sum of the ten parsed decimals, not a value read from the
                    // sheet. For example, Item1 120.5 and Item2 30 with the rest 0 gives 150.5.
                    ReceiptMain.Total = ReceiptMain.Item1 + ReceiptMain.Item2 + ReceiptMain.Item3 + ReceiptMain.Item4 + ReceiptMain.Item5 +
                                        ReceiptMain.Item6 + ReceiptMain.Item7 + ReceiptMain.Item8 + ReceiptMain.Item9 + ReceiptMain.Item10;
                    // Total is also split below into Total12 to Total_3, using the same positions
                    // 15 to 1 as the items.
                    ReceiptMain.TotalBig = RMBHelper.MoneyToCHS(ReceiptMain.Total);//大写合计

                    //合计
                    ReceiptMain.Total12 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 15);
                    ReceiptMain.Total11 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 14);
                    ReceiptMain.Total10 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 13);
                    ReceiptMain.Total9 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 12);
                    ReceiptMain.Total8 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 11);
                    ReceiptMain.Total7 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 10);
                    ReceiptMain.Total6 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 9);
                    ReceiptMain.Total5 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 8);
                    ReceiptMain.Total4 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 7);
                    ReceiptMain.Total3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 6);
                    ReceiptMain.Total2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 5);
                    ReceiptMain.Total1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 4);
                    ReceiptMain.Total_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 3);
                    ReceiptMain.Total_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 2);
                    ReceiptMain.Total_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 1);

                    // Columns 15, 16 and 17 are read as text into Paytype, Payee and MainRemark,
                    // the last cells of the fixed layout.
                    ReceiptMain.Paytype = sheet.GetCellValue(15, i).TextValue;
                    ReceiptMain.Payee = sheet.GetCellValue(16, i).TextValue;
                    ReceiptMain.MainRemark = sheet.GetCellValue(17, i).TextValue;
                    // Called only after every ReceiptMain and Customer field for this row is set.
                    // The entry it returns is queued here, not run.
                    SqlArrayList.Add(FrmEdit.Instance.AddReceiptMain());

                }
                // With no accepted rows nothing is inserted and IsSaveSuccess is left as it was.
                // Both this method and pmTemplate_ItemClick set it back to false after use.
                if (SqlArrayList.Count > 0)
                {
                    StrID = StrID.Substring(0, StrID.Length - 1);
                    // From here on ReceiptMain.Id holds all batch Ids joined by commas, e.g.
                    // "id1,id2,id3", instead of one row's Id. It stays that way when
                    // ReportHelper.PrintReport runs below.
                    ReceiptMain.Id = StrID;
                    // All queued entries go in one call, and its result decides whether anything
                    // is printed.
                    ALLHelper.IsSaveSuccess = DBHelper.Insert(SqlArrayList);
                    // The success message needs a SimpleButton named btnAdd. The button on this
                    // form is named btnAdd_Preview, so its click goes on to the preview without
                    // this message.
                    if (sender is SimpleButton && (sender as SimpleButton).Name == "btnAdd" && ALLHelper.IsSaveSuccess) MT.Ok("保存成功，可在【开单记录】界面继续打印");
                    // Called after the insert whether or not it succeeded.
                    FrmList.Instance.BindReceiptMain();
                }
                // Only a successful insert reaches the print. The flag is cleared first, so code
                // that tests it afterwards sees false.
                if (!ALLHelper.IsSaveSuccess) return;
                ALLHelper.IsSaveSuccess = false;
                ALLHelper.IsPreview = true;//打印前先预览
                ReportHelper.PrintReport();
            }
            catch (Exception ex)
            {
                // Any failure in the loop, the insert or the print is shown by its message. If the
                // failure comes before DBHelper.Insert, none of the queued rows are inserted.
                MT.Error(ex.Message);
            }
        }

        #endregion

        #region Excel开单批量操作代码

        /// <summary>
        /// Loads a chosen .xls or .xlsx file into the spreadsheet. That file becomes the one that
        /// Refresh, Open in Office and the path label refer to.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.InitialDirectory = Application.StartupPath + @"\Excel"; //程序当前路径;   
                openFileDialog1.Filter = "Excel文件(*.xls,*.xlsx)|*.xls;*.xlsx;"; //定义打开文件筛选类型
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // LastFileName is set before loading, so if LoadDocument throws it already
                    // holds the new path while the label still shows the previous one.
                    LastFileName = openFileDialog1.FileName;
                    ssc.LoadDocument(LastFileName);
                    lblLastFileName.Text = LastFileName;
                }
            }
            catch (Exception ex)
            {
                MT.Error(ex.Message);
            }
        }

        /// <summary>
        /// Saves the document back through the control. On success DocumentSaved disables the Save
        /// button until the next change.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ssc.SaveDocument();
            }
            catch (Exception ex)
            {
                MT.Error("无法保存，因为：\n" + ex.Message);
            }
        }

        /// <summary>
        /// Reloads LastFileName from disk, picking up edits made in Office. It does nothing when no
        /// file has been opened or the file no longer exists.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(LastFileName)) ssc.LoadDocument(LastFileName);
            }
            catch (Exception ex)
            {
                MT.Error(ex.Message);
            }
        }

        /// <summary>
        /// Saves a copy to a chosen path, suggesting a name made of 新批量开单模板 and today's yyyy-MM-dd,
        /// with .xlsx as the default extension. LastFileName and the label are not changed, so
        /// later Refresh calls still load the originally opened file.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog1.InitialDirectory = Application.StartupPath + @"\Excel"; //程序当前路径;   
                saveFileDialog1.Filter = "Excel文件(*.xls,*.xlsx)|*.xls;*.xlsx;"; //定义打开文件筛选类型
                saveFileDialog1.DefaultExt = ".xlsx";
                saveFileDialog1.FileName = "新批量开单模板" + DateTime.Now.ToString("yyyy-MM-dd");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) ssc.SaveDocument(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MT.Error(ex.Message);
            }
        }

        /// <summary>
        /// Opens LastFileName through SystemHelper.OpenFile, and nothing happens when the file is
        /// missing. The path label's Click is wired to this same handler.
        /// </summary>
        private void btnOpenByOffice_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(LastFileName)) SystemHelper.OpenFile(LastFileName);
            }
            catch (Exception ex)
            {
                MT.Error(ex.Message);
            }
        }

        /// <summary>
        /// When the document has unsaved changes, asks whether to save them and names the file when
        /// the control knows one. e.Cancel is never set, so answering no lets the close go ahead
        /// without saving.
        /// </summary>
        private void ssc_DocumentClosing(object sender, CancelEventArgs e)
        {
            //如果Spreadsheet中的Excel文档有修改，并且在文档关闭之前没有保存
            if (ssc.Modified)
            {
                //获取Spreadsheet选项，以供后续使用
                string currentFileName = ssc.Options.Save.CurrentFileName;
                //如果文档文件名为空或空字符串，提示用户“保存更改吗？”，否则——“保存'文件名'的更改吗？”
                string message = !string.IsNullOrEmpty(currentFileName) ? string.Format("是否要保存所做的更改 '{0}'？", currentFileName) : "是否要保存更改？";
                //如果用户选择“是”
                if (MB.Ask(message))
                {
                    //保存Excel文档
                    ssc.SaveDocument();
                }
            }
        }

        /// <summary>
        /// Uses the same prompt as ssc_DocumentClosing, with the file name on its own line. The
        /// form close is not cancelled, whichever answer is given.
        /// </summary>
        private void FrmBatchCreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果Spreadsheet中的Excel文档有修改，并且在文档关闭之前没有保存
            if (ssc.Modified)
            {
                //获取Spreadsheet选项，以供后续使用
                string currentFileName = ssc.Options.Save.CurrentFileName;
                //如果文档文件名为空或空字符串，提示用户“保存更改吗？”，否则——“保存'文件名'的更改吗？”
                string message = !string.IsNullOrEmpty(currentFileName) ? string.Format("是否要保存所做的更改\n '{0}'？", currentFileName) : "是否要保存更改？";
                //如果用户选择“是”
                if (MB.Ask(message))
                {
                    //保存Excel文档
                    ssc.SaveDocument();
                }
            }
        }

        /// <summary>
        /// The overloads sharing this name let change events with differing argument types be wired
        /// to one handler name, and each one simply enables Save. This one takes ModifiedChanged,
        /// ContentChanged, CellValueChanged and the appearance and binding change events.
        /// </summary>
        private void ssc_ModifiedChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Wired to ColumnsInserted and ColumnsRemoved.
        /// </summary>
        private void ssc_ModifiedChanged(object sender, ColumnsChangedEventArgs e)
        {
            btnSave.Enabled = true;
        }
        /// <summary>
        /// Wired to CommentInserted and CommentRemoved.
        /// </summary>
        private void ssc_ModifiedChanged(object sender, CommentChangedEventArgs e)
        {
            btnSave.Enabled = true;
        }
        /// <summary>
        /// Wired to RowsInserted and RowsRemoved.
        /// </summary>
        private void ssc_ModifiedChanged(object sender, RowsChangedEventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Wired to SheetInserted.
        /// </summary>
        private void ssc_ModifiedChanged(object sender, SheetInsertedEventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Removing a sheet counts as a change that can be saved.
        /// </summary>
        private void ssc_SheetRemoved(object sender, SheetRemovedEventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Renaming a sheet also re-enables Save.
        /// </summary>
        private void ssc_SheetRenamed(object sender, SheetRenamedEventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// A change to the control's Text also re-enables Save.
        /// </summary>
        private void ssc_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Shown when the control cannot read a file, such as one whose extension does not match
        /// its format. e.SourceUri names the file.
        /// </summary>
        private void ssc_InvalidFormatException(object sender, SpreadsheetInvalidFormatExceptionEventArgs e)
        {
            var message = string.Format("无法打开文件‘{0}’，因为文件格式或文件扩展名无效。\n验证文件是否已损坏，以及文件扩展名是否与文件的格式匹配。", e.SourceUri);
            MT.Error(message);
        }

        /// <summary>
        /// Pairs with the change handlers above: Save stays disabled from a successful save until
        /// the next change event.
        /// </summary>
        private void ssc_DocumentSaved(object sender, System.EventArgs e)
        {
            //按钮层不可用
            btnSave.Enabled = false;
        }

        #endregion
    }
}
