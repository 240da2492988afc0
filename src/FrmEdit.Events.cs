/*
 * Saves, edits and displays receipt records for this form, and handles the form's button, timer
 * and field events. A new save runs btnAdd_Click: it gives ReceiptMain a new Id, recalculates
 * totals, reads the form content, replaces a receipt number already in use, then sends the receipt
 * and customer SQL together in one DBHelper.Insert call. An edit runs btnEdit_Click, which takes
 * the Id from btnEdit.Tag and sends the UPDATE built by EditReceiptMain. The result lands in
 * ALLHelper.IsSaveSuccess. The preview and print handlers read that flag after calling
 * btnAdd_Click and clear it before ReportHelper.PrintReport. Several handlers write the user's
 * choices to the Main section through IniHelper.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 追加一个更新字段，值中的单引号会被转义
        /// </summary>
        static void AppendSet(StringBuilder sql, string column, object value, bool last = false)
        {
            // Each call writes " column ='value'," with a leading space. Convert.ToString turns a
            // null object into an empty string, so null is stored as ''. Dates and numbers are
            // formatted with the current culture's defaults. Single quotes are doubled so a value
            // such as it's becomes 'it''s' and cannot close the literal. Pass last = true only for
            // the final column before WHERE, because it drops the trailing comma.
            sql.Append(" " + column + " ='" + Convert.ToString(value).Replace("'", "''") + "'" + (last ? "" : ","));
        }

        /// <summary>
        /// Builds, but does not run, one UPDATE that rewrites every listed column of the row
        /// matching ReceiptMain.Id from the current ReceiptMain and Customer values. The caller
        /// appends ReceiptHelper.AddCustomer() and sends both statements together.
        /// </summary>
        string EditReceiptMain()
        {
            StringBuilder fSQL = new StringBuilder();

            fSQL.Append(" update tb_ReceiptMain set ");
            AppendSet(fSQL, "ReceiptDate", ReceiptMain.ReceiptDate);
            // The customer columns come from the Customer object rather than ReceiptMain, so the
            // receipt row stores the customer's name, phone and address as they are at save time.
            AppendSet(fSQL, "CustomerNo", Customer.CustomerNo);
            AppendSet(fSQL, "CustomerName", Customer.CustomerName);
            AppendSet(fSQL, "CustomerPhone", Customer.CustomerPhone);
            AppendSet(fSQL, "CustomerAddress", Customer.CustomerAddress);
            AppendSet(fSQL, "Paytype", ReceiptMain.Paytype);
            AppendSet(fSQL, "Payee", ReceiptMain.Payee);
            AppendSet(fSQL, "Cycle", ReceiptMain.Cycle);
            AppendSet(fSQL, "MainRemark", ReceiptMain.MainRemark);

            // Each of the ten item groups writes the same sixteen columns: the base ItemN, then
            // ItemN12 down to ItemN1, then ItemN_1 to ItemN_3. Adding a column to a group means
            // adding it to the table and to ReceiptMain as well.
            AppendSet(fSQL, "Item1", ReceiptMain.Item1);
            AppendSet(fSQL, "Item112", ReceiptMain.Item112);
            AppendSet(fSQL, "Item111", ReceiptMain.Item111);
            AppendSet(fSQL, "Item110", ReceiptMain.Item110);
            AppendSet(fSQL, "Item19", ReceiptMain.Item19);
            AppendSet(fSQL, "Item18", ReceiptMain.Item18);
            AppendSet(fSQL, "Item17", ReceiptMain.Item17);
            AppendSet(fSQL, "Item16", ReceiptMain.Item16);
            AppendSet(fSQL, "Item15", ReceiptMain.Item15);
            AppendSet(fSQL, "Item14", ReceiptMain.Item14);
            AppendSet(fSQL, "Item13", ReceiptMain.Item13);
            AppendSet(fSQL, "Item12", ReceiptMain.Item12);
            AppendSet(fSQL, "Item11", ReceiptMain.Item11);
            AppendSet(fSQL, "Item1_1", ReceiptMain.Item1_1);
            AppendSet(fSQL, "Item1_2", ReceiptMain.Item1_2);
            AppendSet(fSQL, "Item1_3", ReceiptMain.Item1_3);

            AppendSet(fSQL, "Item2", ReceiptMain.Item2);
            AppendSet(fSQL, "Item212", ReceiptMain.Item212);
            AppendSet(fSQL, "Item211", ReceiptMain.Item211);
            AppendSet(fSQL, "Item210", ReceiptMain.Item210);
            AppendSet(fSQL, "Item29", ReceiptMain.Item29);
            AppendSet(fSQL, "Item28", ReceiptMain.Item28);
            AppendSet(fSQL, "Item27", ReceiptMain.Item27);
            AppendSet(fSQL, "Item26", ReceiptMain.Item26);
            AppendSet(fSQL, "Item25", ReceiptMain.Item25);
            AppendSet(fSQL, "Item24", ReceiptMain.Item24);
            AppendSet(fSQL, "Item23", ReceiptMain.Item23);
            AppendSet(fSQL, "Item22", ReceiptMain.Item22);
            AppendSet(fSQL, "Item21", ReceiptMain.Item21);
            AppendSet(fSQL, "Item2_1", ReceiptMain.Item2_1);
            AppendSet(fSQL, "Item2_2", ReceiptMain.Item2_2);
            AppendSet(fSQL, "Item2_3", ReceiptMain.Item2_3);

            AppendSet(fSQL, "Item3", ReceiptMain.Item3);
            AppendSet(fSQL, "Item312", ReceiptMain.Item312);
            AppendSet(fSQL, "Item311", ReceiptMain.Item311);
            AppendSet(fSQL, "Item310", ReceiptMain.Item310);
            AppendSet(fSQL, "Item39", ReceiptMain.Item39);
            AppendSet(fSQL, "Item38", ReceiptMain.Item38);
            AppendSet(fSQL, "Item37", ReceiptMain.Item37);
            AppendSet(fSQL, "Item36", ReceiptMain.Item36);
            AppendSet(fSQL, "Item35", ReceiptMain.Item35);
            AppendSet(fSQL, "Item34", ReceiptMain.Item34);
            AppendSet(fSQL, "Item33", ReceiptMain.Item33);
            AppendSet(fSQL, "Item32", ReceiptMain.Item32);
            AppendSet(fSQL, "Item31", ReceiptMain.Item31);
            AppendSet(fSQL, "Item3_1", ReceiptMain.Item3_1);
            AppendSet(fSQL, "Item3_2", ReceiptMain.Item3_2);
            AppendSet(fSQL, "Item3_3", ReceiptMain.Item3_3);

            AppendSet(fSQL, "Item4", ReceiptMain.Item4);
            AppendSet(fSQL, "Item412", ReceiptMain.Item412);
            AppendSet(fSQL, "Item411", ReceiptMain.Item411);
            AppendSet(fSQL, "Item410", ReceiptMain.Item410);
            AppendSet(fSQL, "Item49", ReceiptMain.Item49);
            AppendSet(fSQL, "Item48", ReceiptMain.Item48);
            AppendSet(fSQL, "Item47", ReceiptMain.Item47);
            AppendSet(fSQL, "Item46", ReceiptMain.Item46);
            AppendSet(fSQL, "Item45", ReceiptMain.Item45);
            AppendSet(fSQL, "Item44", ReceiptMain.Item44);
            AppendSet(fSQL, "Item43", ReceiptMain.Item43);
            AppendSet(fSQL, "Item42", ReceiptMain.Item42);
            AppendSet(fSQL, "Item41", ReceiptMain.Item41);
            AppendSet(fSQL, "Item4_1", ReceiptMain.Item4_1);
            AppendSet(fSQL, "Item4_2", ReceiptMain.Item4_2);
            AppendSet(fSQL, "Item4_3", ReceiptMain.Item4_3);

            AppendSet(fSQL, "Item5", ReceiptMain.Item5);
            AppendSet(fSQL, "Item512", ReceiptMain.Item512);
            AppendSet(fSQL, "Item511", ReceiptMain.Item511);
            AppendSet(fSQL, "Item510", ReceiptMain.Item510);
            AppendSet(fSQL, "Item59", ReceiptMain.Item59);
            AppendSet(fSQL, "Item58", ReceiptMain.Item58);
            AppendSet(fSQL, "Item57", ReceiptMain.Item57);
            AppendSet(fSQL, "Item56", ReceiptMain.Item56);
            AppendSet(fSQL, "Item55", ReceiptMain.Item55);
            AppendSet(fSQL, "Item54", ReceiptMain.Item54);
            AppendSet(fSQL, "Item53", ReceiptMain.Item53);
            AppendSet(fSQL, "Item52", ReceiptMain.Item52);
            AppendSet(fSQL, "Item51", ReceiptMain.Item51);
            AppendSet(fSQL, "Item5_1", ReceiptMain.Item5_1);
            AppendSet(fSQL, "Item5_2", ReceiptMain.Item5_2);
            AppendSet(fSQL, "Item5_3", ReceiptMain.Item5_3);

            AppendSet(fSQL, "Item6", ReceiptMain.Item6);
            AppendSet(fSQL, "Item612", ReceiptMain.Item612);
            AppendSet(fSQL, "Item611", ReceiptMain.Item611);
            AppendSet(fSQL, "Item610", ReceiptMain.Item610);
            AppendSet(fSQL, "Item69", ReceiptMain.Item69);
            AppendSet(fSQL, "Item68", ReceiptMain.Item68);
            AppendSet(fSQL, "Item67", ReceiptMain.Item67);
            AppendSet(fSQL, "Item66", ReceiptMain.Item66);
            AppendSet(fSQL, "Item65", ReceiptMain.Item65);
            AppendSet(fSQL, "Item64", ReceiptMain.Item64);
            AppendSet(fSQL, "Item63", ReceiptMain.Item63);
            AppendSet(fSQL, "Item62", ReceiptMain.Item62);
            AppendSet(fSQL, "Item61", ReceiptMain.Item61);
            AppendSet(fSQL, "Item6_1", ReceiptMain.Item6_1);
            AppendSet(fSQL, "Item6_2", ReceiptMain.Item6_2);
            AppendSet(fSQL, "Item6_3", ReceiptMain.Item6_3);

            AppendSet(fSQL, "Item7", ReceiptMain.Item7);
            AppendSet(fSQL, "Item712", ReceiptMain.Item712);
            AppendSet(fSQL, "Item711", ReceiptMain.Item711);
            AppendSet(fSQL, "Item710", ReceiptMain.Item710);
            AppendSet(fSQL, "Item79", ReceiptMain.Item79);
            AppendSet(fSQL, "Item78", ReceiptMain.Item78);
            AppendSet(fSQL, "Item77", ReceiptMain.Item77);
            AppendSet(fSQL, "Item76", ReceiptMain.Item76);
            AppendSet(fSQL, "Item75", ReceiptMain.Item75);
            AppendSet(fSQL, "Item74", ReceiptMain.Item74);
            AppendSet(fSQL, "Item73", ReceiptMain.Item73);
            AppendSet(fSQL, "Item72", ReceiptMain.Item72);
            AppendSet(fSQL, "Item71", ReceiptMain.Item71);
            AppendSet(fSQL, "Item7_1", ReceiptMain.Item7_1);
            AppendSet(fSQL, "Item7_2", ReceiptMain.Item7_2);
            AppendSet(fSQL, "Item7_3", ReceiptMain.Item7_3);

            AppendSet(fSQL, "Item8", ReceiptMain.Item8);
            AppendSet(fSQL, "Item812", ReceiptMain.Item812);
            AppendSet(fSQL, "Item811", ReceiptMain.Item811);
            AppendSet(fSQL, "Item810", ReceiptMain.Item810);
            AppendSet(fSQL, "Item89", ReceiptMain.Item89);
            AppendSet(fSQL, "Item88", ReceiptMain.Item88);
            AppendSet(fSQL, "Item87", ReceiptMain.Item87);
            AppendSet(fSQL, "Item86", ReceiptMain.Item86);
            AppendSet(fSQL, "Item85", ReceiptMain.Item85);
            AppendSet(fSQL, "Item84", ReceiptMain.Item84);
            AppendSet(fSQL, "Item83", ReceiptMain.Item83);
            AppendSet(fSQL, "Item82", ReceiptMain.Item82);
            AppendSet(fSQL, "Item81", ReceiptMain.Item81);
            AppendSet(fSQL, "Item8_1", ReceiptMain.Item8_1);
            AppendSet(fSQL, "Item8_2", ReceiptMain.Item8_2);
            AppendSet(fSQL, "Item8_3", ReceiptMain.Item8_3);

            AppendSet(fSQL, "Item9", ReceiptMain.Item9);
            AppendSet(fSQL, "Item912", ReceiptMain.Item912);
            AppendSet(fSQL, "Item911", ReceiptMain.Item911);
            AppendSet(fSQL, "Item910", ReceiptMain.Item910);
            AppendSet(fSQL, "Item99", ReceiptMain.Item99);
            AppendSet(fSQL, "Item98", ReceiptMain.Item98);
            AppendSet(fSQL, "Item97", ReceiptMain.Item97);
            AppendSet(fSQL, "Item96", ReceiptMain.Item96);
            AppendSet(fSQL, "Item95", ReceiptMain.Item95);
            AppendSet(fSQL, "Item94", ReceiptMain.Item94);
            AppendSet(fSQL, "Item93", ReceiptMain.Item93);
            AppendSet(fSQL, "Item92", ReceiptMain.Item92);
            AppendSet(fSQL, "Item91", ReceiptMain.Item91);
            AppendSet(fSQL, "Item9_1", ReceiptMain.Item9_1);
            AppendSet(fSQL, "Item9_2", ReceiptMain.Item9_2);
            AppendSet(fSQL, "Item9_3", ReceiptMain.Item9_3);

            // Group 10 names are Item10 followed by 12 down to 1. So Item1010 is position 10 of
            // group 10, while Item110 above is position 10 of group 1.
            AppendSet(fSQL, "Item10", ReceiptMain.Item10);
            AppendSet(fSQL, "Item1012", ReceiptMain.Item1012);
            AppendSet(fSQL, "Item1011", ReceiptMain.Item1011);
            AppendSet(fSQL, "Item1010", ReceiptMain.Item1010);
            AppendSet(fSQL, "Item109", ReceiptMain.Item109);
            AppendSet(fSQL, "Item108", ReceiptMain.Item108);
            AppendSet(fSQL, "Item107", ReceiptMain.Item107);
            AppendSet(fSQL, "Item106", ReceiptMain.Item106);
            AppendSet(fSQL, "Item105", ReceiptMain.Item105);
            AppendSet(fSQL, "Item104", ReceiptMain.Item104);
            AppendSet(fSQL, "Item103", ReceiptMain.Item103);
            AppendSet(fSQL, "Item102", ReceiptMain.Item102);
            AppendSet(fSQL, "Item101", ReceiptMain.Item101);
            AppendSet(fSQL, "Item10_1", ReceiptMain.Item10_1);
            AppendSet(fSQL, "Item10_2", ReceiptMain.Item10_2);
            AppendSet(fSQL, "Item10_3", ReceiptMain.Item10_3);

            // Totals follow the item pattern with one extra column: Total, TotalBig, Total12 down
            // to Total1, then Total_1 to Total_3, which makes seventeen in all.
            AppendSet(fSQL, "Total", ReceiptMain.Total);
            AppendSet(fSQL, "TotalBig", ReceiptMain.TotalBig);
            AppendSet(fSQL, "Total12", ReceiptMain.Total12);
            AppendSet(fSQL, "Total11", ReceiptMain.Total11);
            AppendSet(fSQL, "Total10", ReceiptMain.Total10);
            AppendSet(fSQL, "Total9", ReceiptMain.Total9);
            AppendSet(fSQL, "Total8", ReceiptMain.Total8);
            AppendSet(fSQL, "Total7", ReceiptMain.Total7);
            AppendSet(fSQL, "Total6", ReceiptMain.Total6);
            AppendSet(fSQL, "Total5", ReceiptMain.Total5);
            AppendSet(fSQL, "Total4", ReceiptMain.Total4);
            AppendSet(fSQL, "Total3", ReceiptMain.Total3);
            AppendSet(fSQL, "Total2", ReceiptMain.Total2);
            AppendSet(fSQL, "Total1", ReceiptMain.Total1);
            AppendSet(fSQL, "Total_1", ReceiptMain.Total_1);
            AppendSet(fSQL, "Total_2", ReceiptMain.Total_2);
            AppendSet(fSQL, "Total_3", ReceiptMain.Total_3);

            // This is written as raw text rather than through AppendSet, so the database
            // increments its own counter instead of storing a quoted value. The trailing comma is
            // needed because two more columns follow.
            fSQL.Append(" DataEditCount    = DataEditCount + 1,");
            AppendSet(fSQL, "DataLastEditor", ReceiptMain.DataLastEditor);
            // last: true leaves out the comma so the SET list ends cleanly before WHERE.
            AppendSet(fSQL, "DataLastEditTime", ReceiptMain.DataLastEditTime, true);
            // ReceiptMain.Id must be set before this call, because a null Id throws at Replace.
            // The closing semicolon keeps the customer SQL that the caller appends as a separate
            // statement in the same batch.
            fSQL.Append(" where Id         ='" + ReceiptMain.Id.Replace("'", "''") + "';");
            return fSQL.ToString();
        }

        /// <summary>
        /// 开始修改单据
        /// </summary>
        public void BeginEdit()
        {
            // Puts the form into edit mode: the receipt number and status are locked and btnEdit
            // becomes usable. EndEdit reverses the same three controls.
            FrmMain.Instance.ChangeActiveTab(true);
            lblReceiptNo.Enabled = false;
            cbbStatus.Enabled = false;
            btnEdit.Enabled = true;
            // Fields are cleared after the switch, so a receipt to be edited must be loaded after
            // this call, or its values are wiped.
            CleanContent();
        }

        /// <summary>
        /// 结束修改单据
        /// </summary>
        public void EndEdit()
        {
            // btnEdit.Enabled is the flag btnAdd_Click checks to decide whether saving as new
            // should also leave edit mode.
            FrmMain.Instance.ChangeActiveTab(false);
            cbbStatus.Enabled = true;
            lblReceiptNo.Enabled = true;
            btnEdit.Enabled = false;
            CleanContent();
        }

        /// <summary>
        /// 显示完整单据输出
        /// </summary>
        public void ShowReceipt()
        {
            // With no Id, or with no matching row, the method returns early and the form keeps its
            // current contents.
            if (ReceiptMain.Id == null) return;
            StringBuilder fSQL = new StringBuilder();

            fSQL.Append(" select *              ");
            fSQL.Append(" from   tb_ReceiptMain ");
            fSQL.Append(" where  Id ='" + ReceiptMain.Id.Replace("'", "''") + "'");

            // The using block disposes the table once the controls have been filled.
            using (DataTable dt = DBHelper.GetDataTable(fSQL))
            {
                if (dt.Rows.Count == 0) return;

                // Id is matched as a single key, so only the first row is read.
                DataRow row = dt.Rows[0];
                lblReceiptNo.Text = row["ReceiptNo"].ToString();
                // Convert.ToDateTime throws on DBNull, so a row without ReceiptDate stops the load
                // here, before any other field is filled.
                deReceiptDate.DateTime = Convert.ToDateTime(row["ReceiptDate"]);

                // The two arrays are parallel, and controls[i] shows column columns[i]. A new
                // field must go into both at the same index. For example, index 8 pairs txtItem1
                // with Item1 and index 19 pairs cbbStatus with Status.
                Control[] controls =
                {
                    cbbCustomerNo, txtCustomerName, txtCustomerPhone, txtCustomerAddress,
                    cbbCycle, cbbPayee, cbbPaytype, cbbMainRemark,
                    txtItem1, txtItem2, txtItem3, txtItem4, txtItem5,
                    txtItem6, txtItem7, txtItem8, txtItem9, txtItem10,
                    txtTotal, cbbStatus
                };
                string[] columns =
                {
                    "CustomerNo", "CustomerName", "CustomerPhone", "CustomerAddress",
                    "Cycle", "Payee", "Paytype", "MainRemark",
                    "Item1", "Item2", "Item3", "Item4", "Item5",
                    "Item6", "Item7", "Item8", "Item9", "Item10",
                    "Total", "Status"
                };
                for (int i = 0; i < controls.Length; i++)
                {
                    // DBNull.ToString() returns an empty string, so null columns blank the control
                    // instead of throwing. Only the base ItemN and Total columns are loaded back
                    // here; the sub-item columns are not.
                    controls[i].Text = row[columns[i]].ToString();
                }
            }
        }

        #region 操作数据


        #region 新增单据
        /// <summary>
        /// Saves the form as a new receipt and reports the outcome in ALLHelper.IsSaveSuccess for
        /// the preview and print handlers that call this method.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Returns without touching IsSaveSuccess. The preview and print handlers clear that
            // flag after each successful save, so it normally reads false here.
            if (!ReceiptHelper.IsCanAddReceipt()) return;

            // A fresh Id is assigned first, so an Id left over from an earlier save, or from
            // btnEdit.Tag during an edit, is never reused for the insert.
            ReceiptMain.Id = GuidHelper.NewGuid(true);

            CalcTotalMoney();
            // A false result marks the save as failed, so the preview and print handlers stop
            // before printing.
            if (!GetMainContent())
            {
                ALLHelper.IsSaveSuccess = false;
                return;
            }

            #region 检查单号

            // If the number is already in use, the next number from ReceiptNoHelper replaces it
            // both on screen and in ReceiptMain before the insert is built.
            if (ReceiptNoHelper.ExistsReceiptNo(ReceiptMain.ReceiptNo))
            {
                lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                ReceiptMain.ReceiptNo = lblReceiptNo.Text;
            }


            #endregion

            // fSQL belongs to the form and btnEdit_Click uses it too, so it is cleared before each
            // use.
            fSQL.Clear();
            fSQL.Append(AddReceiptMain());  // 添加往来账
            fSQL.Append(ReceiptHelper.AddCustomer());  // 添加客户
            // The receipt insert and the customer SQL reach the database in one DBHelper.Insert
            // call. The length check only guards against an empty builder.
            if (fSQL.Length > 0) ALLHelper.IsSaveSuccess = DBHelper.Insert(fSQL);
            // When this runs from the preview or print handlers, the sender is their control. The
            // message therefore shows only if that control is named btnAdd; otherwise the save is
            // silent and the report follows.
            if ((sender is SimpleButton )  && ((sender as SimpleButton).Name == "btnAdd") && (ALLHelper.IsSaveSuccess))
            {
                MT.Ok("保存成功，可在【开单记录】界面继续打印");
            }

            // Saving as new while in edit mode leaves edit mode, and EndEdit clears the fields
            // even when the save failed.
            if (btnEdit.Enabled)
            {
                EndEdit();
            }
            // After a success, the next number is shown, the list form is rebound,
            // InitCustomerData runs, and the fields are cleared for the next entry.
            if ( ALLHelper.IsSaveSuccess )
            {
                lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                FrmList.Instance.BindReceiptMain();

                InitCustomerData();
                CleanContent();
            }
        }
        #endregion


        #region 保存并预览
        /// <summary>
        /// Saves first and continues only on success. IsSaveSuccess is then reset so a later call
        /// cannot reuse this result, and IsPreview is set to true just before
        /// ReportHelper.PrintReport.
        /// </summary>
        private void btnAdd_Preview_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;

            ALLHelper.IsSaveSuccess = false;
            ALLHelper.IsPreview = true;
            ReportHelper.PrintReport();
        }

        /// <summary>
        /// Opening the drop-down sets IsEdit false and IsPreview true before any item in it is
        /// chosen.
        /// </summary>
        private void btnAdd_Preview_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            ALLHelper.IsEdit = false;
            ALLHelper.IsPreview = true;
        }
        #endregion


        #region 保存并打印
        /// <summary>
        /// Same sequence as the preview handler, except that IsPreview is set to false before
        /// printing.
        /// </summary>
        private void btnAdd_Print_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;

            ALLHelper.IsSaveSuccess = false;
            ALLHelper.IsPreview = false;
            ReportHelper.PrintReport();
        }

        /// <summary>
        /// Opening the drop-down sets IsEdit false and IsPreview false before any item in it is
        /// chosen.
        /// </summary>
        private void btnAdd_Print_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            ALLHelper.IsEdit = false ;
            ALLHelper.IsPreview = false;
        }
        #endregion


        #region 修改单据
        /// <summary>
        /// Unlike btnAdd_Click, the form content is read before the Id and totals are set. A failed
        /// GetMainContent returns without changing IsSaveSuccess.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!GetMainContent()) return;

            // btnEdit.Tag must hold the Id of the receipt being edited; a null Tag throws a
            // NullReferenceException here.
            ReceiptMain.Id = btnEdit.Tag.ToString();

            CalcTotalMoney();

            fSQL.Clear();
            // The UPDATE and the customer SQL both go through DBHelper.Insert as one batch,
            // separated by the semicolon that EditReceiptMain appends.
            fSQL.Append(EditReceiptMain());
            fSQL.Append(ReceiptHelper.AddCustomer());  // 添加客户
            if (fSQL.Length > 0)
            {
                ALLHelper.IsSaveSuccess = DBHelper.Insert(fSQL);

                if (ALLHelper.IsSaveSuccess)
                {
                    MT.Ok("修改成功！");
                    FrmList.Instance.BindReceiptMain();
                    lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                    // EndEdit runs both before and after InitCustomerData, so the form leaves edit
                    // mode and is cleared again once the customer data has been set up.
                    EndEdit();
                    InitCustomerData();
                    EndEdit();
                }
            }

        }

        /// <summary>
        /// Sets IsEdit true, while both add drop-downs set it false.
        /// </summary>
        private void btnEdit_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            ALLHelper.IsEdit = true;
            ALLHelper.IsPreview = true;
        }
        #endregion

        private void btnClean_Click(object sender, EventArgs e)
        {
            CleanContent();
            MT.Ok("已清空！");
        }
        #endregion



        /// <summary>
        /// 发货状态
        /// </summary>
        private void cbbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored rather than the text, so the saved value is a position in the
            // list. When nothing is selected, -1 is written.
            IniHelper.WriteInt("Main", "StatusIndex", cbbStatus.SelectedIndex);
        }

        /// <summary>
        /// 单号更改
        /// </summary>
        private void itemReceiptNo_DoubleClick(object sender, EventArgs e)
        {
            // Only a Power equal to the administrator text passes. Any other value shows the error
            // and stops before the form opens.
            if (CurrentUser.Power != "管理员")
            {
                MT.Error("只有管理员权限才能使用该功能");
                return;
            }

            // A new FrmReceiptNo is created on each double-click and shown modelessly as an MDI
            // child of the main form.
            FrmReceiptNo f = new FrmReceiptNo();
            f.MdiParent = FrmMain.Instance;
            f.Show();
        }

        /// <summary>
        /// 日期切换
        /// </summary>
        private void itemReceiptDate_DoubleClick(object sender, EventArgs e)
        {
            // Toggles between two modes. With the timer on, the date follows the clock and cannot
            // be typed; with it off, the user may edit it. The tooltip describes what the next
            // double-click will do. CanEditDate is written with the timer's state, so true means
            // the date updates itself and is read-only.
            timerReceiptDate.Enabled = !timerReceiptDate.Enabled;
            deReceiptDate.ReadOnly = timerReceiptDate.Enabled;
            if (timerReceiptDate.Enabled)
            {
                itemReceiptDate.OptionsToolTip.ToolTip = "双击可更改日期";
            }
            else
            {
                itemReceiptDate.OptionsToolTip.ToolTip = "双击自动更新日期";
            }
            IniHelper.WriteBoolean("Main", "CanEditDate", timerReceiptDate.Enabled);
        }

        /// <summary>
        /// 定时更新日期
        /// </summary>
        private void timerReceiptDate_Tick(object sender, EventArgs e)
        {
            // Each tick overwrites the date with the current time, so while the timer runs, any
            // date loaded by ShowReceipt is replaced on screen.
            deReceiptDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 数量变动
        /// </summary>
        private void txtItem1_EditValueChanged(object sender, EventArgs e)
        {
            // The handler uses sender rather than txtItem1, so it serves whichever TextEdit it is
            // attached to. Totals are recalculated on every change, and the text is stored under
            // the control's name; for example, txtItem3 is stored under key txtItem3.
            CalcTotalMoney();
            IniHelper.WriteString("Main", (sender as TextEdit).Name, (sender as TextEdit).Text);
        }

        /// <summary>
        /// Selecting all text on click lets the next typed value replace the old one in one go.
        /// </summary>
        private void txtItem1_Click(object sender, EventArgs e)
        {
            (sender as TextEdit).SelectAll();
        }

        private void FrmEdit_Resize(object sender, EventArgs e)
        {
            // Centres the panel by halving the spare space. For example, a form 1000 wide with a
            // panel 600 wide puts Left at 200. If the form is smaller than the panel, the result
            // is negative and the panel is clipped on both sides.
            panelControl1.Left = (this.Width - panelControl1.Width) / 2;
            panelControl1.Top = (this.Height - panelControl1.Height) / 2;
        }

        private void cbbCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the text rather than the index, unlike the status combo.
            IniHelper.WriteString("Main", "Cycle", cbbCycle.Text);
        }

        private void cbbMainRemark_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniHelper.WriteString("Main", "MainRemark", cbbMainRemark.Text);
        }

        private void itemCustomerNo_Click(object sender, EventArgs e)
        {
            // Clicking the layout item runs InitCustomerData again, which is the same call made
            // after each successful save.
            InitCustomerData();
        }

        private void itemCycle_Click(object sender, EventArgs e)
        {
            // Refills the combo from table tb_Cycle, passing false as the third argument, as the
            // remark handler does for tb_Remark.
            CBoxEditHelper.InitComboBoxEdit(cbbCycle, "tb_Cycle", false);
        }

        private void itemMainRemark_Click(object sender, EventArgs e)
        {
            CBoxEditHelper.InitComboBoxEdit(cbbMainRemark, "tb_Remark", false);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-style dispose: components is released only on an explicit Dispose, not from
            // the finalizer path, and then the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
