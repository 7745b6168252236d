/*
 * Writes the inventory grid as charges against the party chosen in rbl_rollnoNew. Index 0 is a
 * student found by the lookup mode in rbl_rollno, 1 a staff member by staff code, 2 a vendor whose
 * id ends the vendor text, and 3 a party upserted into co_vendormaster with VendorType -5. For
 * every grid row with a positive amount it runs two upserts. FT_FeeAllot accumulates the amount
 * per ledger, header, fee category and financial year, and Indivitual_student_ItemIssue
 * accumulates the quantity per item and department. MemType 1–4 separates the four kinds of party,
 * and a saved flag chooses the final alert text.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using System.Data.SqlClient;
using Gios.Pdf;
using DravanoDataAccess;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    /// <summary>
    /// Writes every grid row with a positive amount against the selected party. It ends with "Saved
    /// Sucessfully" if at least one row was written and "Not Saved" otherwise.
    /// </summary>
    protected void btnSaveInv_Click(object sender, EventArgs e)
    {
        // The confirmation box is hidden first so it closes whatever the outcome.
        divInvConfirm.Visible = false;
        try
        {
            bool saved = false;
            // Hides any earlier alert; the result alert is shown again at the end.
            imgAlert.Attributes.Add("Style", " display:none;");
            // Nothing is written unless the grid has rows and the ledger dropdown has items, and
            // the alert then reads "Not Saved".
            if (gridInv.Rows.Count > 0 && ddlLedgerInv.Items.Count > 0)
            {
                // Student branch: for each row, the student is looked up from txt_rollno using the
                // mode chosen in rbl_rollno.
                if (rbl_rollnoNew.SelectedIndex == 0)
                {
                    string feecatsur = string.Empty;
                    string userrnoNew = txt_rollno.Text.Trim().Replace("'", "''");
                    // The 'Fee Yearwise' setting for this user and college decides below whether
                    // fee categories are named by semester (value "0") or by year (any other
                    // value).
                    string selqfeecatsur = "select * from New_InsSettings where linkname = 'Fee Yearwise' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "'";
                    dataSet.Clear();
                    dataSet = dataAccess.select_method_wo_parameter(selqfeecatsur, "Text");
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        feecatsur = Convert.ToString(dataSet.Tables[0].Rows[0]["LinkValue"]);
                    }
                    // finyearid is written as FinYearFK and matched on update, so an allotment
                    // accumulates only within the current financial year.
                    string finyearid = dataAccess.getCurrentFinanceYear(usercode, collegecode1);

                    // If the setting row is missing or the number box is empty, no row is written
                    // and the student grid is still reloaded.
                    if (feecatsur != "" && userrnoNew != "")
                    {
                        // row is a page field, not a local; every branch reuses it as its loop
                        // counter.
                        for (row = 0; row < gridInv.Rows.Count; row++)
                        {
                            Label lbl_deptid = (Label)gridInv.Rows[row].FindControl("lbl_itemdeptidInv");
                            Label lbl_ledgerid = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeidInv");
                            Label lbl_ledger = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeInv");
                            Label lbl_hid = (Label)gridInv.Rows[row].FindControl("lbl_itemhcidInv");
                            Label lbl_hname = (Label)gridInv.Rows[row].FindControl("lbl_itemnameinv");
                            Label lbl_htype = (Label)gridInv.Rows[row].FindControl("lbl_itemShcInv");
                            Label lbl_itemid = (Label)gridInv.Rows[row].FindControl("lbl_itemnoidInv");
                            Label lbl_item = (Label)gridInv.Rows[row].FindControl("lbl_itemnoInv");
                            TextBox txt_qty = (TextBox)gridInv.Rows[row].FindControl("txtQtyInv");
                            Label lbl_rpu = (Label)gridInv.Rows[row].FindControl("lbl_RPUInv");
                            TextBox txt_amt = (TextBox)gridInv.Rows[row].FindControl("txtamtInv");

                            int qty = 0;
                            double rpu = 0;
                            double amt = 0;
                            // TryParse leaves zero on bad text, so a quantity like "2.5" saves as
                            // 0 while the amount still counts. Only the amount decides whether a
                            // row is written.
                            int.TryParse(txt_qty.Text, out qty);
                            double.TryParse(lbl_rpu.Text, out rpu);
                            double.TryParse(txt_amt.Text, out amt);

                            string ledgerid = lbl_ledgerid.Text;
                            string ledger = lbl_ledger.Text;
                            // Looked up for every row, including rows later skipped for a zero
                            // amount.
                            string hid = getHeaderFk(ledgerid);
                            string feecatid = string.Empty;
                            string app_no = string.Empty;
                            string seatty = string.Empty;
                            string sem = string.Empty;
                            string batch_year = string.Empty;

                            // Rows with a zero, negative or unparsable amount are skipped without
                            // affecting the saved flag.
                            if (amt > 0)
                            {
                                string query = string.Empty;
                                // rbl_rollno values 0, 1, 2 and 4 match Roll_No, Reg_No,
                                // Roll_admit and smart_serial_no in Registration. Every other
                                // value matches app_formno in applyn and fixes the semester at
                                // "1". A value that is not a non-negative integer makes
                                // Convert.ToUInt32 throw, which ends in "Not Saved".
                                if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 0)
                                {
                                    query = "select seattype,r.Current_Semester,r.Batch_Year,a.app_no  from applyn a,Registration r where a.app_no=r.App_No  and a.college_code=" + collegecode1 + "  and r.Roll_No =  '" + userrnoNew + "' ";
                                }
                                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
                                {
                                    query = "select seattype,r.Current_Semester,r.Batch_Year,a.app_no  from applyn a,Registration r where a.app_no=r.App_No  and a.college_code=" + collegecode1 + "  and R.Reg_No = '" + userrnoNew + "' ";
                                }
                                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
                                {
                                    query = "select seattype,r.Current_Semester,r.Batch_Year,a.app_no  from applyn a,Registration r where a.app_no=r.App_No  and a.college_code=" + collegecode1 + "  and R.Roll_admit = '" + userrnoNew + "' ";
                                }
                                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
                                {
                                    query = "select seattype,r.Current_Semester,r.Batch_Year,a.app_no  from applyn a,Registration r where a.app_no=r.App_No  and a.college_code=" + collegecode1 + "  and  R.smart_serial_no = '" + userrnoNew + "' ";
                                }
                                else
                                {
                                    query = "select seattype,batch_year,app_no from applyn where  college_code=" + collegecode1 + " and app_formno ='" + userrnoNew + "'";
                                    sem = "1";
                                }

                                DataSet dsStudent = new DataSet();
                                dsStudent = dataAccess.select_method_wo_parameter(query, "Text");
                                // Only the first matching student is used; no match leaves the row
                                // unwritten.
                                if (dsStudent.Tables.Count > 0 && dsStudent.Tables[0].Rows.Count > 0)
                                {
                                    seatty = Convert.ToString(dsStudent.Tables[0].Rows[0]["seattype"]);
                                    batch_year = Convert.ToString(dsStudent.Tables[0].Rows[0]["Batch_Year"]);
                                    app_no = Convert.ToString(dsStudent.Tables[0].Rows[0]["App_No"]);
                                    // The applyn-only query has no Current_Semester column, so for
                                    // value 3 the semester stays "1".
                                    if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) != 3)
                                    {
                                        sem = Convert.ToString(dsStudent.Tables[0].Rows[0]["Current_Semester"]);
                                    }
                                    // Semester, seat type and batch year must all be present
                                    // before a fee category is looked up.
                                    if (sem != "" && seatty != "" && batch_year != "")
                                    {
                                        // Semester-wise lookup: sem "3" searches for textval "3
                                        // Semester". Ordering by length and then text fixes which
                                        // TextCode is taken when several rows match.
                                        if (feecatsur == "0")
                                        {
                                            string feecat = "select * from textvaltable where TextCriteria = 'FEECA'" +
                                              "and textval = '" + sem + " Semester' and college_code=" + collegecode1 + " and textval not like '-1%' order by len(textval),textval asc";
                                            dataSet.Clear();
                                            dataSet = dataAccess.select_method_wo_parameter(feecat, "Text");
                                            if (dataSet.Tables[0].Rows.Count > 0)
                                            {
                                                feecatid = Convert.ToString(dataSet.Tables[0].Rows[0]["TextCode"]);
                                            }
                                        }
                                        else
                                        {
                                            // Year-wise lookup: the semester is passed through
                                            // returnYearforSem and the result is searched as
                                            // "<value> Year".
                                            sem = returnYearforSem(sem);

                                            string feecat = "select * from textvaltable where TextCriteria = 'FEECA'" +
                                       "and textval = '" + sem + " Year' and college_code=" + collegecode1 + " and textval not like '-1%' order by len(textval),textval asc";
                                            dataSet.Clear();
                                            dataSet = dataAccess.select_method_wo_parameter(feecat, "Text");
                                            if (dataSet.Tables[0].Rows.Count > 0)
                                            {
                                                feecatid = Convert.ToString(dataSet.Tables[0].Rows[0]["TextCode"]);
                                            }
                                        }

                                        // Without a fee category the row is skipped.
                                        if (feecatid != "")
                                        {

                                            string slect = "";
                                            string Update = "";
                                            // A new allotment sets FeeAmount, TotalAmount and
                                            // BalAmount all to amt, with MemType 1, PayMode 1, and
                                            // FromGovtAmt and DeductReason both 0.
                                            string query5 = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) " +
                                                 " VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "',1,1," + app_no + "," + ledgerid + "," + hid + "," + amt + "," + amt + "," + feecatid + "," + amt + "," + finyearid + ",0,0) ";

                                            slect = " select * from FT_FeeAllot where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + feecatid + "') and  FinYearFK='" + finyearid + "' and App_No in('" + app_no + "') ";
                                            // An existing allotment for the same ledger, header,
                                            // category, year and student gets amt added to all
                                            // three amounts. FeeAmount 500 plus a row of 120
                                            // becomes 620, and the balance also rises by 120.
                                            Update = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=1,FeeAmount=isnull(FeeAmount,0)+" + amt + ",BalAmount=isnull(BalAmount,0)+" + amt + ",TotalAmount=isnull(TotalAmount,0)+" + amt + " where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + feecatid + "') and  FinYearFK='" + finyearid + "' and App_No in('" + app_no + "') ";

                                            // The exists check, update and insert go to the
                                            // database as one T-SQL batch, so the choice between
                                            // update and insert is made there.
                                            string insq = " if exists ( " + slect + " ) " + Update + " else " + query5 + " ";
                                            dataAccess.update_method_wo_parameter(insq, "Text");

                                            // Quantities add up across saves. "Rpu=+" assigns a
                                            // unary-plus value, so the rate is replaced by the
                                            // latest rpu rather than summed.
                                            insq = "if exists (select App_No from Indivitual_student_ItemIssue  where MemType=1 and  App_no=" + app_no + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "' and feecategory='" + feecatid + "' )  update Indivitual_student_ItemIssue set Quantity=Quantity+" + qty + " ,Rpu=+" + rpu + " where MemType=1 and  App_no=" + app_no + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "'  and feecategory='" + feecatid + "'  else insert into Indivitual_student_ItemIssue(AllotDate ,MemType ,App_no ,LedgerFK ,ItemFK ,DeptFK ,Quantity ,Rpu , feecategory) values('" + DateTime.Now.Date + "' ,1 ," + app_no + " ,'" + ledgerid + "','" + lbl_itemid.Text + "' ,'" + lbl_deptid.Text + "' ," + qty + " ," + rpu + ",'" + feecatid + "')";
                                            dataAccess.update_method_wo_parameter(insq, "Text");
                                            // Set as soon as any row reaches the writes, so one
                                            // written row among many is enough for "Saved
                                            // Sucessfully".
                                            saved = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reloads the student listing whether or not anything was written.
                    loadGridStudent();
                }
                else if (rbl_rollnoNew.SelectedIndex == 1)
                {
                    // Staff branch: the staff code comes from txtroll_staff with single quotes
                    // doubled.
                    string userrnoNew = txtroll_staff.Text.Trim().Replace("'", "''");
                    string finyearid = dataAccess.getCurrentFinanceYear(usercode, collegecode1);

                    // An empty staff code skips every row but still reloads the staff grid.
                    if (userrnoNew != "")
                    {
                        for (row = 0; row < gridInv.Rows.Count; row++)
                        {
                            Label lbl_deptid = (Label)gridInv.Rows[row].FindControl("lbl_itemdeptidInv");
                            Label lbl_ledgerid = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeidInv");
                            Label lbl_ledger = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeInv");
                            Label lbl_hid = (Label)gridInv.Rows[row].FindControl("lbl_itemhcidInv");
                            Label lbl_hname = (Label)gridInv.Rows[row].FindControl("lbl_itemnameinv");
                            Label lbl_htype = (Label)gridInv.Rows[row].FindControl("lbl_itemShcInv");
                            Label lbl_itemid = (Label)gridInv.Rows[row].FindControl("lbl_itemnoidInv");
                            Label lbl_item = (Label)gridInv.Rows[row].FindControl("lbl_itemnoInv");
                            TextBox txt_qty = (TextBox)gridInv.Rows[row].FindControl("txtQtyInv");
                            Label lbl_rpu = (Label)gridInv.Rows[row].FindControl("lbl_RPUInv");
                            TextBox txt_amt = (TextBox)gridInv.Rows[row].FindControl("txtamtInv");

                            int qty = 0;
                            double rpu = 0;
                            double amt = 0;
                            int.TryParse(txt_qty.Text, out qty);
                            double.TryParse(lbl_rpu.Text, out rpu);
                            double.TryParse(txt_amt.Text, out amt);

                            string ledgerid = lbl_ledgerid.Text;
                            string ledger = lbl_ledger.Text;
                            string hid = getHeaderFk(ledgerid);
                            string seatty = string.Empty;
                            string sem = "0";

                            if (amt > 0)
                            {
                                // The appl_id of the staff record with this code and college is
                                // written as App_No.
                                string staffApplId = dataAccess.GetFunction("select  a.appl_id from staffmaster s,staff_appl_master a where s.appl_no=a.appl_no and  s.staff_code='" + userrnoNew + "' and s.college_code=" + collegecode1 + " ");

                                // An empty or "0" appl_id means no staff match, and the row is
                                // skipped.
                                if (staffApplId != "" && staffApplId != "0")
                                {
                                    // Staff, vendor and other parties have no fee category of
                                    // their own, so "0" is written as FeeCategory and used in both
                                    // existence checks.
                                    seatty = sem;
                                    string memType = "1";
                                    // Inside this branch SelectedIndex is 1, so memType is always
                                    // "2". The same switch maps indexes 0–3 to MemType 1–4 in
                                    // every branch.
                                    switch (rbl_rollnoNew.SelectedIndex)
                                    {
                                        case 0:
                                            memType = "1";
                                            break;
                                        case 1:
                                            memType = "2";
                                            break;
                                        case 2:
                                            memType = "3";
                                            break;
                                        case 3:
                                            memType = "4";
                                            break;
                                    }

                                    string slect = "";
                                    string Update = "";
                                    // Same accumulate-or-insert scheme as for students, keyed by
                                    // the staff appl_id with MemType 2.
                                    string query5 = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) " +
                                         " VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "'," + memType + ",1," + staffApplId + "," + ledgerid + "," + hid + "," + amt + "," + amt + "," + seatty + "," + amt + "," + finyearid + ",0,0) ";

                                    slect = " select * from FT_FeeAllot where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + seatty + "') and  FinYearFK='" + finyearid + "' and App_No in('" + staffApplId + "') ";
                                    Update = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=" + memType + ",FeeAmount=isnull(FeeAmount,0)+" + amt + ",BalAmount=isnull(BalAmount,0)+" + amt + ",TotalAmount=isnull(TotalAmount,0)+" + amt + " where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + seatty + "') and  FinYearFK='" + finyearid + "' and App_No in('" + staffApplId + "') ";

                                    string insq = " if exists ( " + slect + " ) " + Update + " else " + query5 + " ";
                                    dataAccess.update_method_wo_parameter(insq, "Text");

                                    insq = "if exists (select App_No from Indivitual_student_ItemIssue  where MemType=" + memType + " and  App_no=" + staffApplId + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "'  and feecategory='" + seatty + "' )  update Indivitual_student_ItemIssue set Quantity=Quantity+" + qty + " ,Rpu=+" + rpu + " where MemType=" + memType + " and  App_no=" + staffApplId + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "'  and feecategory='" + seatty + "'  else insert into Indivitual_student_ItemIssue(AllotDate ,MemType ,App_no ,LedgerFK ,ItemFK ,DeptFK ,Quantity ,Rpu , feecategory) values('" + DateTime.Now.Date + "' ," + memType + " ," + staffApplId + " ,'" + ledgerid + "','" + lbl_itemid.Text + "' ,'" + lbl_deptid.Text + "' ," + qty + " ," + rpu + ",'" + seatty + "')";
                                    dataAccess.update_method_wo_parameter(insq, "Text");
                                    saved = true;
                                }
                            }
                        }
                    }
                    // Reloads the staff listing after the loop.
                    loadGridStaff();
                }
                else if (rbl_rollnoNew.SelectedIndex == 2)
                {
                    // Vendor branch: the vendor id is taken from the dash-separated text in
                    // txtname_vendor.
                    string userrnoNew = txtname_vendor.Text.Trim();

                    try
                    {
                        // The part at index Math.Max(2, parts − 1) is taken. "Acme-Traders-57" has
                        // three parts and yields part 2, "57"; "A-B-C-9" yields the last part,
                        // "9". Text with fewer than three parts indexes past the end, and the
                        // catch turns that into an empty id.
                        userrnoNew = userrnoNew.Split('-')[Math.Max(2, userrnoNew.Split('-').Length - 1)];
                    }
                    catch
                    {
                        userrnoNew = "";
                    }
                    long vendorId;
                    // Only an id that parses as a long is kept; otherwise the branch writes
                    // nothing.
                    if (!long.TryParse(userrnoNew, out vendorId))
                        userrnoNew = "";

                    string finyearid = dataAccess.getCurrentFinanceYear(usercode, collegecode1);

                    // With an empty id no row is written, but the vendor grid is still reloaded.
                    if (userrnoNew != "")
                    {
                        for (row = 0; row < gridInv.Rows.Count; row++)
                        {
                            Label lbl_deptid = (Label)gridInv.Rows[row].FindControl("lbl_itemdeptidInv");
                            Label lbl_ledgerid = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeidInv");
                            Label lbl_ledger = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeInv");
                            Label lbl_hid = (Label)gridInv.Rows[row].FindControl("lbl_itemhcidInv");
                            Label lbl_hname = (Label)gridInv.Rows[row].FindControl("lbl_itemnameinv");
                            Label lbl_htype = (Label)gridInv.Rows[row].FindControl("lbl_itemShcInv");
                            Label lbl_itemid = (Label)gridInv.Rows[row].FindControl("lbl_itemnoidInv");
                            Label lbl_item = (Label)gridInv.Rows[row].FindControl("lbl_itemnoInv");
                            TextBox txt_qty = (TextBox)gridInv.Rows[row].FindControl("txtQtyInv");
                            Label lbl_rpu = (Label)gridInv.Rows[row].FindControl("lbl_RPUInv");
                            TextBox txt_amt = (TextBox)gridInv.Rows[row].FindControl("txtamtInv");

                            int qty = 0;
                            double rpu = 0;
                            double amt = 0;
                            int.TryParse(txt_qty.Text, out qty);
                            double.TryParse(lbl_rpu.Text, out rpu);
                            double.TryParse(txt_amt.Text, out amt);

                            string ledgerid = lbl_ledgerid.Text;
                            string ledger = lbl_ledger.Text;
                            string hid = getHeaderFk(ledgerid);
                            string seatty = string.Empty;
                            string sem = "0";

                            // Each vendor row needs a positive amount, as in the other branches.
                            if (amt > 0)
                            {
                                // The parsed vendor id is written directly as App_No, with MemType
                                // 3.
                                string vendor = userrnoNew;
                                if (vendor != "" && vendor != "0")
                                {
                                    seatty = sem;
                                    string memType = "1";
                                    switch (rbl_rollnoNew.SelectedIndex)
                                    {
                                        case 0:
                                            memType = "1";
                                            break;
                                        case 1:
                                            memType = "2";
                                            break;
                                        case 2:
                                            memType = "3";
                                            break;
                                        case 3:
                                            memType = "4";
                                            break;
                                    }

                                    string slect = "";
                                    string Update = "";
                                    string query5 = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) " +
                                         " VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "'," + memType + ",1," + vendor + "," + ledgerid + "," + hid + "," + amt + "," + amt + "," + seatty + "," + amt + "," + finyearid + ",0,0) ";

                                    slect = " select * from FT_FeeAllot where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + seatty + "') and  FinYearFK='" + finyearid + "' and App_No in('" + vendor + "') ";
                                    Update = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=" + memType + ",FeeAmount=isnull(FeeAmount,0)+" + amt + ",BalAmount=isnull(BalAmount,0)+" + amt + ",TotalAmount=isnull(TotalAmount,0)+" + amt + " where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + seatty + "') and  FinYearFK='" + finyearid + "' and App_No in('" + vendor + "') ";

                                    // Same batched upsert as the other branches, keyed by vendor
                                    // id, ledger, header, category "0" and year.
                                    string insq = " if exists ( " + slect + " ) " + Update + " else " + query5 + " ";
                                    dataAccess.update_method_wo_parameter(insq, "Text");

                                    insq = "if exists (select App_No from Indivitual_student_ItemIssue  where MemType=" + memType + " and  App_no=" + vendor + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "'  and feecategory='" + seatty + "')  update Indivitual_student_ItemIssue set Quantity=Quantity+" + qty + " ,Rpu=+" + rpu + " where MemType=" + memType + " and  App_no=" + vendor + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "' and feecategory='" + seatty + "'  else insert into Indivitual_student_ItemIssue(AllotDate ,MemType ,App_no ,LedgerFK ,ItemFK ,DeptFK ,Quantity ,Rpu , feecategory) values('" + DateTime.Now.Date + "' ," + memType + " ," + vendor + " ,'" + ledgerid + "','" + lbl_itemid.Text + "' ,'" + lbl_deptid.Text + "' ," + qty + " ," + rpu + ",'" + seatty + "')";
                                    dataAccess.update_method_wo_parameter(insq, "Text");
                                    saved = true;
                                }
                            }
                        }
                    }
                    // Reloads the vendor listing after the loop.
                    loadGridVendor();
                }


                else if (rbl_rollnoNew.SelectedIndex == 3)
                {
                    // Other branch: a new code is generated up front but is stored only if no
                    // matching record exists.
                    string vendorcode = generateVendorCode().Trim();
                    string othername = Convert.ToString(txtroll_other.Text.Trim()).Replace("'", "''");
                    string otherMobile = Convert.ToString(txt_otherMobile.Text.Trim()).Replace("'", "''");
                    try
                    {
                        // Records are matched on name plus mobile number within VendorType -5. A
                        // match only has its address, city and company name refreshed and keeps
                        // its existing code.
                        dataAccess.update_method_wo_parameter("if not exists (select VendorCode from co_vendormaster where vendorname='" + othername + "' and VendorMobileNo='" + otherMobile + "'  and VendorType=-5) insert into co_vendormaster" +
                              " (VendorCode,vendorname,VendorMobileNo,VendorAddress,VendorCity,VendorCompName,VendorType) values ('" + vendorcode + "','" +
                              othername + "','" + otherMobile + "','" +
                              txtAdd1_Other.Text.Trim().Replace("'", "''") + "','" + txtAdd2_Other.Text.Trim().Replace("'", "''") + "','" + txtname_other.Text.Trim().Replace("'", "''") + "',-5) else update co_vendormaster set VendorAddress='" +
                              txtAdd1_Other.Text.Trim().Replace("'", "''") + "',VendorCity='" + txtAdd2_Other.Text.Trim().Replace("'", "''") + "',VendorCompName='" + txtname_other.Text.Trim().Replace("'", "''") + "'  where vendorname='" + othername + "' and VendorMobileNo='" + otherMobile + "'  and VendorType=-5 ", "Text");
                    }
                    catch (Exception ex) { dataAccess.sendErrorMail(ex, collegecode1, "ChallanReceipt"); }

                    // The code is read back rather than reused, because an existing record keeps
                    // its old code.
                    vendorcode = dataAccess.GetFunction("select VendorCode from co_vendormaster where vendorname='" + othername + "' and VendorMobileNo='" + otherMobile + "'  and VendorType=-5").Trim();
                    if (vendorcode != "" && vendorcode != "0")
                    {
                        string finyearid = dataAccess.getCurrentFinanceYear(usercode, collegecode1);

                        // VendorPK, not the code, is the id written as App_No for this party.
                        string pk = dataAccess.GetFunction("select VendorPK from co_vendormaster where VendorCode='" + vendorcode + "'  and VendorType=-5").Trim();
                        // Without a VendorPK no row is written, but the others grid is still
                        // reloaded below.
                        if (pk != "" && pk != "0")
                        {

                            for (row = 0; row < gridInv.Rows.Count; row++)
                            {
                                Label lbl_deptid = (Label)gridInv.Rows[row].FindControl("lbl_itemdeptidInv");
                                Label lbl_ledgerid = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeidInv");
                                Label lbl_ledger = (Label)gridInv.Rows[row].FindControl("lbl_itemledgeInv");
                                Label lbl_hid = (Label)gridInv.Rows[row].FindControl("lbl_itemhcidInv");
                                Label lbl_hname = (Label)gridInv.Rows[row].FindControl("lbl_itemnameinv");
                                Label lbl_htype = (Label)gridInv.Rows[row].FindControl("lbl_itemShcInv");
                                Label lbl_itemid = (Label)gridInv.Rows[row].FindControl("lbl_itemnoidInv");
                                Label lbl_item = (Label)gridInv.Rows[row].FindControl("lbl_itemnoInv");
                                TextBox txt_qty = (TextBox)gridInv.Rows[row].FindControl("txtQtyInv");
                                Label lbl_rpu = (Label)gridInv.Rows[row].FindControl("lbl_RPUInv");
                                TextBox txt_amt = (TextBox)gridInv.Rows[row].FindControl("txtamtInv");

                                int qty = 0;
                                double rpu = 0;
                                double amt = 0;
                                int.TryParse(txt_qty.Text, out qty);
                                double.TryParse(lbl_rpu.Text, out rpu);
                                double.TryParse(txt_amt.Text, out amt);

                                string ledgerid = lbl_ledgerid.Text;
                                string ledger = lbl_ledger.Text;
                                string hid = getHeaderFk(ledgerid);
                                string seatty = string.Empty;
                                string sem = "0";

                                // Rows with a positive amount are written with MemType 4 and fee
                                // category "0".
                                if (amt > 0)
                                {
                                    string vendor = pk;
                                    if (vendor != "" && vendor != "0")
                                    {
                                        seatty = sem;
                                        string memType = "1";
                                        switch (rbl_rollnoNew.SelectedIndex)
                                        {
                                            case 0:
                                                memType = "1";
                                                break;
                                            case 1:
                                                memType = "2";
                                                break;
                                            case 2:
                                                memType = "3";
                                                break;
                                            case 3:
                                                memType = "4";
                                                break;
                                        }

                                        string slect = "";
                                        string Update = "";
                                        string query5 = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) " +
                                             " VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "'," + memType + ",1," + vendor + "," + ledgerid + "," + hid + "," + amt + "," + amt + "," + seatty + "," + amt + "," + finyearid + ",0,0) ";

                                        slect = " select * from FT_FeeAllot where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + seatty + "') and  FinYearFK='" + finyearid + "' and App_No in('" + vendor + "') ";
                                        Update = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=" + memType + ",FeeAmount=isnull(FeeAmount,0)+" + amt + ",BalAmount=isnull(BalAmount,0)+" + amt + ",TotalAmount=isnull(TotalAmount,0)+" + amt + " where LedgerFK in('" + ledgerid + "') and HeaderFK in('" + hid + "') and FeeCategory in('" + seatty + "') and  FinYearFK='" + finyearid + "' and App_No in('" + vendor + "') ";

                                        // Same batched accumulate-or-insert as the other branches,
                                        // keyed by VendorPK.
                                        string insq = " if exists ( " + slect + " ) " + Update + " else " + query5 + " ";
                                        dataAccess.update_method_wo_parameter(insq, "Text");

                                        insq = "if exists (select App_No from Indivitual_student_ItemIssue  where MemType=" + memType + " and  App_no=" + vendor + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "' and feecategory='" + seatty + "' )  update Indivitual_student_ItemIssue set Quantity=Quantity+" + qty + " ,Rpu=+" + rpu + " where MemType=" + memType + " and  App_no=" + vendor + " and LedgerFK='" + ledgerid + "' and  ItemFK='" + lbl_itemid.Text + "' and DeptFK='" + lbl_deptid.Text + "' and feecategory='" + seatty + "'  else insert into Indivitual_student_ItemIssue(AllotDate ,MemType ,App_no ,LedgerFK ,ItemFK ,DeptFK ,Quantity ,Rpu , feecategory) values('" + DateTime.Now.Date + "' ," + memType + " ," + vendor + " ,'" + ledgerid + "','" + lbl_itemid.Text + "' ,'" + lbl_deptid.Text + "' ," + qty + " ," + rpu + ",'" + seatty + "')";
                                        dataAccess.update_method_wo_parameter(insq, "Text");
                                        saved = true;
                                    }
                                }
                            }
                        }
                        // Runs only when a vendor code was found, and refreshes the grid even if
                        // no row had an amount.
                        loadGridOthers();
                    }
                }

            }
            // The alert overlay is shown for every outcome, including when the opening check
            // failed.
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            // saved is true only if at least one row in the chosen branch reached its database
            // writes.
            if (saved == true)
                lbl_alert.Text = "Saved Sucessfully";
            else
                lbl_alert.Text = "Not Saved";
            // Hides the item panel once the save attempt is finished.
            div_HeaderLed.Attributes.Add("Style", "display:none;");
        }
        catch (Exception ex)
        {
            // Any exception, such as a failed Convert.ToUInt32 or a database error, reports the
            // error and shows "Not Saved". Rows written before the failure stay written.
            dataAccess.sendErrorMail(ex, collegecode1, "ChallanReceipt");
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "Not Saved";
        }
    }
}
