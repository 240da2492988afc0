/*
 * Collects the edit form's inputs into the shared ReceiptMain and Customer objects. Once the total
 * box passes its emptiness guard, it copies header and customer text, stamps the current user and
 * time, and converts the ten item amounts and the total from text to decimal. Each decimal is then
 * handed to StringHelper.GetDigitOfNumber with positions 15 down to 1, and every result lands in
 * its own property, which gives fifteen positional fields per amount. The total also gets
 * RMBHelper.MoneyToCHS text. Fields are written one after another, so a conversion that throws
 * leaves the earlier fields already set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the form into ReceiptMain and Customer. It gives false, with a tip, when txtTotal
        /// is empty because CalcTotalMoney could not parse an amount.
        /// </summary>
        private bool GetMainContent()
        {
            // Only an exactly empty string stops the method. This check runs before any
            // assignment, so a false return leaves ReceiptMain and Customer as they were.
            if (txtTotal.Text == "")
            {
                MT.Error("收费项目金额格式不正确");
                // Nothing has been written yet at this point, so callers can treat false as "no
                // change made".
                return false;
            }
            // The receipt number is taken from a label's text as it stands; this method neither
            // generates nor validates it.
            ReceiptMain.ReceiptNo = lblReceiptNo.Text;
            // The custom format gives a 24-hour clock (HH) and fixed field order. In .NET custom
            // formats the colon is replaced by the culture's time separator, while the hyphens
            // stay literal.
            ReceiptMain.ReceiptDate = deReceiptDate.DateTime.ToString("yyyy-MM-dd HH:mm:ss");

            // All four customer fields come from control text, so a value typed into the combo box
            // is copied even if it matches no list entry.
            Customer.CustomerNo = cbbCustomerNo.Text;
            Customer.CustomerName = txtCustomerName.Text;
            Customer.CustomerPhone = txtCustomerPhone.Text;
            Customer.CustomerAddress = txtCustomerAddress.Text;

            // Like the customer fields, these receipt attributes take the displayed combo text
            // rather than a selected item's value.
            ReceiptMain.Cycle = cbbCycle.Text;
            ReceiptMain.Payee = cbbPayee.Text;
            // Creator and CreateDate are overwritten on every call, so whoever saves last is also
            // recorded as the creator.
            ReceiptMain.Creator = CurrentUser.Username;
            // DateTime.Now is local time; it is read separately here and again for
            // DataLastEditTime, so the two stamps can differ slightly.
            ReceiptMain.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ReceiptMain.Paytype = cbbPaytype.Text;
            ReceiptMain.MainRemark = cbbMainRemark.Text;

            // The leading "0" lets empty or dot-first text parse: "" becomes "0" and gives 0, ".5"
            // becomes "0.5" and gives 0.5. Text that contains '-' is converted unchanged, because
            // prefixing it would produce "0-5", which Convert.ToDecimal rejects. Parsing follows
            // the current culture's number format.
            if (txtItem1.Text.Contains("-"))
                ReceiptMain.Item1 = Convert.ToDecimal(txtItem1.Text);
            else
                ReceiptMain.Item1 = Convert.ToDecimal("0" + txtItem1.Text);
            // The property suffix equals the position minus 3 for positions 15 to 4. For example,
            // position 15 goes to Item112 (suffix 12) and position 9 goes to Item16 (suffix 6).
            // Positions 3 to 1 go to the underscored fields instead, in reverse order.
            ReceiptMain.Item112 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 15);
            ReceiptMain.Item111 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 14);
            // Item110 is item 1 with suffix 10 (position 13). It is not the tenth amount, which is
            // Item10. Likewise Item11 below is item 1 at position 4, not an eleventh item.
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
            // The underscore fields run the other way from the positions: 3 goes to Item1_1, 2
            // goes to Item1_2 and 1 goes to Item1_3.
            ReceiptMain.Item1_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 3);
            ReceiptMain.Item1_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 2);
            ReceiptMain.Item1_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item1, 1);

            // Item 2 repeats item 1's steps exactly: the same sign rule on txtItem2, then the same
            // fifteen positions feeding Item2-prefixed fields.
            if (txtItem2.Text.Contains("-"))
                ReceiptMain.Item2 = Convert.ToDecimal(txtItem2.Text);
            else
                ReceiptMain.Item2 = Convert.ToDecimal("0" + txtItem2.Text);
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

            // Same pattern for item 3, read from txtItem3. Each block depends only on its own text
            // box, so the blocks can be reordered without effect.
            if (txtItem3.Text.Contains("-"))
                ReceiptMain.Item3 = Convert.ToDecimal(txtItem3.Text);
            else
                ReceiptMain.Item3 = Convert.ToDecimal("0" + txtItem3.Text);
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

            // Item 4 follows the same parse-then-split steps, reading from txtItem4.
            if (txtItem4.Text.Contains("-"))
                ReceiptMain.Item4 = Convert.ToDecimal(txtItem4.Text);
            else
                ReceiptMain.Item4 = Convert.ToDecimal("0" + txtItem4.Text);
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

            // Item 5 follows the same parse-then-split steps, reading from txtItem5.
            if (txtItem5.Text.Contains("-"))
                ReceiptMain.Item5 = Convert.ToDecimal(txtItem5.Text);
            else
                ReceiptMain.Item5 = Convert.ToDecimal("0" + txtItem5.Text);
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

            // Item 6 follows the same parse-then-split steps, reading from txtItem6.
            if (txtItem6.Text.Contains("-"))
                ReceiptMain.Item6 = Convert.ToDecimal(txtItem6.Text);
            else
                ReceiptMain.Item6 = Convert.ToDecimal("0" + txtItem6.Text);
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

            // Item 7 follows the same parse-then-split steps, reading from txtItem7.
            if (txtItem7.Text.Contains("-"))
                ReceiptMain.Item7 = Convert.ToDecimal(txtItem7.Text);
            else
                ReceiptMain.Item7 = Convert.ToDecimal("0" + txtItem7.Text);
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

            // Item 8 follows the same parse-then-split steps, reading from txtItem8.
            if (txtItem8.Text.Contains("-"))
                ReceiptMain.Item8 = Convert.ToDecimal(txtItem8.Text);
            else
                ReceiptMain.Item8 = Convert.ToDecimal("0" + txtItem8.Text);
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

            // Item 9 follows the same parse-then-split steps, reading from txtItem9.
            if (txtItem9.Text.Contains("-"))
                ReceiptMain.Item9 = Convert.ToDecimal(txtItem9.Text);
            else
                ReceiptMain.Item9 = Convert.ToDecimal("0" + txtItem9.Text);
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

            // For the tenth item the prefix "10" sits directly before the suffix. That makes
            // Item1012, Item1011 and Item1010 easy to confuse with item 1's fields, so read the
            // prefix as the item number.
            if (txtItem10.Text.Contains("-"))
                ReceiptMain.Item10 = Convert.ToDecimal(txtItem10.Text);
            else
                ReceiptMain.Item10 = Convert.ToDecimal("0" + txtItem10.Text);
            // Position 15 minus 3 gives suffix 12, so this is item 10's first positional field.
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
            // Item101 is item 10 at position 4 (suffix 1), which completes the item-10 run before
            // its underscore fields.
            ReceiptMain.Item101 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 4);
            ReceiptMain.Item10_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 3);
            ReceiptMain.Item10_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 2);
            ReceiptMain.Item10_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Item10, 1);

            // The total is read from txtTotal with the same sign rule. It is not recomputed from
            // Item1 to Item10 here, so it holds whatever the box shows.
            if (txtTotal.Text.Contains("-"))
                ReceiptMain.Total = Convert.ToDecimal(txtTotal.Text);
            else
                ReceiptMain.Total = Convert.ToDecimal("0" + txtTotal.Text);
            // TotalBig is built from the already parsed decimal, so it reflects the same value
            // that the positional Total fields are split from.
            ReceiptMain.TotalBig = RMBHelper.MoneyToCHS(ReceiptMain.Total);
            // The total's fields carry no item prefix but use the same rule: suffix equals
            // position minus 3. For example, Total9 receives position 12.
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
            // Total1 is position 4, the last suffixed field before the reversed underscore trio
            // Total_1 to Total_3.
            ReceiptMain.Total1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 4);
            ReceiptMain.Total_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 3);
            ReceiptMain.Total_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 2);
            ReceiptMain.Total_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 1);

            // Status takes the combo's displayed text, like the other header fields.
            ReceiptMain.Status = cbbStatus.Text;
            // The editor and edit time are stamped on every call, alongside Creator and
            // CreateDate. On a fresh save, both pairs therefore name the same user.
            ReceiptMain.DataLastEditor = CurrentUser.Username;
            // This uses the same text format as CreateDate, so the two stamps can be compared as
            // strings.
            ReceiptMain.DataLastEditTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // True is reached only after every field above has been assigned without an exception.
            return true;
        }
    }
}
