/*
 * Prints challans in the format set for the user and college, and writes the new fee allotments
 * entered in the ledger grid. btn_print_Click reads the ChallanPrintFormat setting and calls one
 * print routine. saveMiscellaneous finds the payer key for the member kind chosen in
 * rbl_rollnoNew: a student application, a staff appl_id, a vendor number parsed from text, or a
 * vendor record it creates. For each ticked grid row whose hidden fee marker is 0, it adds the
 * amounts to the matching FT_FeeAllot row or inserts one. excessRemaining and isHeaderReceipNoOk
 * are lookups of the unadjusted excess and of a shared header receipt-number setting for the
 * current financial year.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Configuration;
using Gios.Pdf;
using System.Drawing.Imaging;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Reads LinkValue for ChallanPrintFormat for the current usercode and collegecode1 and
    /// dispatches on it. 0 shows an alert asking for the setting, 1 to 4 call challanPrint,
    /// challanPrintNew, challanPrintUIT or challanPrintNewCollege, and any other value does
    /// nothing.
    /// </summary>
    protected void btn_print_Click(object sender, EventArgs e)
    {
        try
        {
            imgAlert.Attributes.Add("Style", " display:none;");
            string formatchoose = "select LinkValue from New_InsSettings where LinkName='ChallanPrintFormat' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "'";

            // A non-numeric setting makes Convert.ToInt32 throw, and the empty catch then leaves
            // the page with neither a print nor an alert.
            int challanFormat = Convert.ToInt32(d2.GetFunction(formatchoose));
            if (challanFormat == 0)
            {
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Please Add Challan Format Setting";
            }
            else if (challanFormat == 1)
            {
                challanPrint();
            }
            else if (challanFormat == 2)
            {
                challanPrintNew();
            }
            else if (challanFormat == 3)
            {
                challanPrintUIT();
            }
            else if (challanFormat == 4)
            {
                challanPrintNewCollege();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Returns the excess not yet adjusted for an application, the sum over FT_ExcessDet of
    /// ExcessAmt minus AdjAmt. For example, 500 excess with 200 adjusted leaves 300. A missing or
    /// non-numeric result parses to 0.
    /// </summary>
    private double excessRemaining(string appnoNew)
    {
        string balanceExc = d2.GetFunction("select sum(isnull(ExcessAmt,0)-isnull(AdjAmt,0)) as BalanceAmt from FT_ExcessDet WHERE  App_No=" + appnoNew + " ");
        double excessBal = 0;
        double.TryParse(balanceExc, out excessBal);
        return excessBal;
    }

    /// <summary>
    /// Reports whether the selected headers share exactly one receipt-number setting for the
    /// current financial year and college, returning its key in hspk. It can be true only in header
    /// mode, where rbl_headerselect index is 1. No settings, more than one, or any exception give
    /// false with hspk empty.
    /// </summary>
    private bool isHeaderReceipNoOk(out string hspk)
    {
        bool found = false;
        hspk = string.Empty;
        try
        {
            string selectedHeader = GetSelectedItemsValue(cbl_grpheader);
            string finYear = d2.getCurrentFinanceYear(usercode, collegecode1);
            // selectedHeader goes into an unquoted IN list, so an empty selection makes the query
            // fail and the catch returns false.
            DataSet dsReceiptFound = d2.select_method_wo_parameter("select distinct HeaderSettingFk from FM_HeaderFinCodeSettingsDet hs,FM_HeaderFinCodeSettings s where s.HeaderSettingPK=hs.HeaderSettingFK and HeaderFK in (" + selectedHeader + ") and CollegeCode=" + collegecode1 + " and FinyearFK=" + finYear + "", "Text");
            // For example, three headers mapped to one setting give one distinct row and true;
            // headers split across two settings give two rows and false.
            if (dsReceiptFound.Tables.Count > 0 && dsReceiptFound.Tables[0].Rows.Count == 1 && rbl_headerselect.SelectedIndex == 1)
            {
                hspk = Convert.ToString(dsReceiptFound.Tables[0].Rows[0][0]).Trim();
                found = true;
            }
        }
        catch (Exception ex)
        {
            found = false;
        }

        return found;
    }

    /// <summary>
    /// Writes fee allotments for ticked grid rows whose hf_fee_amt value is 0, keyed by the payer
    /// found for the member kind in rbl_rollnoNew. It returns true if at least one row was written.
    /// With cbAdvance checked it returns true regardless, and the student branch writes nothing.
    /// Any exception returns false, but this method does not undo rows already sent before the
    /// exception.
    /// </summary>
    protected bool saveMiscellaneous()
    {
        bool sucess = false;
        try
        {
            string rollno = string.Empty;
            string finYear = d2.getCurrentFinanceYear(usercode, collegecode1);
            // The student branch needs cbAdvance unchecked, a roll text, a current financial year
            // and at least one selected term.
            if (rbl_rollnoNew.SelectedIndex == 0 && !cbAdvance.Checked)
            {
                rollno = txt_rollno.Text.Trim().Replace("'", "''");
                string semValue = Convert.ToString(GetSelectedItemsValue(cbl_sem));
                if (!string.IsNullOrEmpty(rollno) && !string.IsNullOrEmpty(finYear) && !string.IsNullOrEmpty(semValue))
                {
                    string appno = string.Empty;
                    string getappno = " select r.app_no from Registration r where r.college_code=" + collegecode1 + "";
                    // rbl_rollno's value picks the lookup column: 0 Roll_No, 1 Reg_No, 2
                    // Roll_admit, 4 smart_serial_no. Any other value, such as 3, looks up
                    // app_formno in applyn instead of Registration. Convert.ToUInt32 throws on
                    // negative or non-numeric values, which ends the save with false.
                    if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 0)
                    {

                        getappno = getappno + "  and r.Roll_No =  '" + rollno + "' ";

                    }
                    else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
                    {
                        getappno = getappno + " and  R.Reg_No = '" + rollno + "' ";
                    }
                    else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
                    {
                        getappno = getappno + " and  R.Roll_admit = '" + rollno + "' ";
                    }
                    else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
                    {
                        getappno = getappno + " and  R.smart_serial_no = '" + rollno + "' ";
                    }
                    else
                    {
                        getappno = "select app_no from applyn where  college_code=" + collegecode1 + " and app_formno ='" + rollno + "'";
                    }
                    appno = d2.GetFunction(getappno);
                    // An empty or "0" result means no matching application, so nothing is written
                    // in this branch.
                    if (!string.IsNullOrEmpty(appno) && appno != "0")
                    {
                        foreach (GridViewRow gvrow in grid_Details.Rows)
                        {
                            CheckBox cb_newLedger = (CheckBox)gvrow.FindControl("cb_selectLedger");
                            // Only rows that are ticked and whose hf_fee_amt value is "0" are
                            // written; all other rows are left alone.
                            if (cb_newLedger.Checked && ((HiddenField)gvrow.FindControl("hf_fee_amt")).Value == "0")
                            {
                                Label lblheadercode = (Label)gvrow.FindControl("lbl_hdrid");
                                Label lblledgercode = (Label)gvrow.FindControl("lbl_feecode");
                                Label lblcategory = (Label)gvrow.FindControl("lbl_textCode");
                                TextBox txtfeeamt = (TextBox)gvrow.FindControl("txt_fee_amt");
                                TextBox txtdedamt = (TextBox)gvrow.FindControl("txt_deduct_amt");
                                TextBox txttotamt = (TextBox)gvrow.FindControl("txt_tot_amt");
                                TextBox txtpaidamt = (TextBox)gvrow.FindControl("txt_paid_amt");
                                TextBox txtbalamt = (TextBox)gvrow.FindControl("txt_bal_amt");
                                TextBox txttobepaidamt = (TextBox)gvrow.FindControl("txt_tobepaid_amt");
                                Label lblfinfk = (Label)gvrow.FindControl("lblfinfk");

                                double fee_amt = 0;
                                double dedamt = 0;
                                double tot_amt = 0;
                                double paidamt = 0;
                                double balamt = 0;
                                double balpaidamt = 0;

                                // Unparsable amounts become 0 and are then stopped by the non-zero
                                // check below.
                                double.TryParse(Convert.ToString(txtfeeamt.Text), out fee_amt);
                                double.TryParse(Convert.ToString(txtdedamt.Text), out dedamt);
                                double.TryParse(Convert.ToString(txttotamt.Text), out tot_amt);
                                double.TryParse(Convert.ToString(txtpaidamt.Text), out paidamt);
                                double.TryParse(Convert.ToString(txtbalamt.Text), out balamt);
                                double.TryParse(Convert.ToString(txttobepaidamt.Text), out balpaidamt);

                                // The balance added is total minus paid; for example, total 1500
                                // and paid 500 give 1000.
                                double totfee_amt = tot_amt - paidamt;

                                // Rows with zero fee, total or to-be-paid are skipped, so a ticked
                                // row whose to-be-paid was cleared to 0 writes nothing.
                                if (fee_amt != 0 && tot_amt != 0 && balpaidamt != 0)
                                {
                                    // A new allotment gets MemType 1, PayMode 1 and FromGovtAmt 0,
                                    // today's date in MM/dd/yyyy, and lbl_textCode as its fee
                                    // category.
                                    string Challan_insert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt,deductamout) " +
                                    "VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "',1,1," + appno + "," + lblledgercode.Text + "," + lblheadercode.Text + "," + fee_amt + "," + tot_amt + "," + lblcategory.Text + "," + totfee_amt + "," + finYear + ",0,'" + dedamt + "') ";
                                    // The existence check uses the same keys as the update:
                                    // ledger, header, category, application, financial year and
                                    // MemType. A matching row is therefore added to rather than
                                    // duplicated. This overwrites the page-level selectQuery.
                                    selectQuery = " select * from FT_FeeAllot where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + lblcategory.Text + "')  and App_No in('" + appno + "') and finyearfk='" + finYear + "' and memtype='1'";
                                    // The update adds to the stored amounts rather than replacing
                                    // them. For example, an existing 2000 fee plus a new 1000
                                    // gives 3000, and BalAmount grows by total minus paid.
                                    string feeAmtUpdate = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "',FeeAmount=isnull(FeeAmount,0)+" + fee_amt + ",BalAmount=isnull(BalAmount,0)+" + totfee_amt + ",TotalAmount=isnull(TotalAmount,0)+" + tot_amt + " where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + lblcategory.Text + "')  and App_No in('" + appno + "') and finyearfk='" + finYear + "' and memtype='1'";

                                    // The check, update and insert are sent as one IF EXISTS ...
                                    // ELSE batch, so the choice between them is made on the
                                    // server.
                                    string updateorInsertQuery = " if exists ( " + selectQuery + " ) " + feeAmtUpdate + " else " + Challan_insert + " ";
                                    d2.update_method_wo_parameter(updateorInsertQuery, "Text");
                                    // One written row is enough for the method to report success.
                                    sucess = true;
                                }
                            }
                        }
                    }
                }
            }

            else if (rbl_rollnoNew.SelectedIndex == 1)
            {
                // Staff branch: the code in txtroll_staff is mapped through staffmaster and
                // staff_appl_master to appl_id, which is stored as App_No.
                rollno = txtroll_staff.Text.Trim().Replace("'", "''");
                if (!string.IsNullOrEmpty(rollno) && !string.IsNullOrEmpty(finYear))
                {
                    string submasterpk = d2.GetFunction("select a.appl_id from staffmaster s,staff_appl_master a where s.appl_no=a.appl_no and s.staff_code='" + rollno + "' and s.college_code=" + collegecode1 + " ");
                    if (!string.IsNullOrEmpty(submasterpk) && submasterpk != "0")
                    {
                        // Staff rows have no fee category in the grid, so "0" is used in the
                        // insert, the existence check and the update.
                        string categoryCode = "0";
                        foreach (GridViewRow gvrow in grid_Details.Rows)
                        {
                            CheckBox cb_newLedger = (CheckBox)gvrow.FindControl("cb_selectLedger");
                            if (cb_newLedger.Checked && ((HiddenField)gvrow.FindControl("hf_fee_amt")).Value == "0")
                            {
                                Label lblheadercode = (Label)gvrow.FindControl("lbl_hdrid");
                                Label lblledgercode = (Label)gvrow.FindControl("lbl_feecode");
                                TextBox txtfeeamt = (TextBox)gvrow.FindControl("txt_fee_amt");
                                TextBox txtdedamt = (TextBox)gvrow.FindControl("txt_deduct_amt");
                                TextBox txttotamt = (TextBox)gvrow.FindControl("txt_tot_amt");
                                TextBox txtpaidamt = (TextBox)gvrow.FindControl("txt_paid_amt");
                                TextBox txtbalamt = (TextBox)gvrow.FindControl("txt_bal_amt");
                                TextBox txttobepaidamt = (TextBox)gvrow.FindControl("txt_tobepaid_amt");
                                Label lblfinfk = (Label)gvrow.FindControl("lblfinfk");

                                double fee_amt = 0;
                                double dedamt = 0;
                                double tot_amt = 0;
                                double paidamt = 0;
                                double balamt = 0;
                                double balpaidamt = 0;

                                double.TryParse(Convert.ToString(txtfeeamt.Text), out fee_amt);
                                double.TryParse(Convert.ToString(txtdedamt.Text), out dedamt);
                                double.TryParse(Convert.ToString(txttotamt.Text), out tot_amt);
                                double.TryParse(Convert.ToString(txtpaidamt.Text), out paidamt);
                                double.TryParse(Convert.ToString(txtbalamt.Text), out balamt);
                                double.TryParse(Convert.ToString(txttobepaidamt.Text), out balpaidamt);

                                double totfee_amt = tot_amt - paidamt;

                                if (fee_amt != 0 && tot_amt != 0 && balpaidamt != 0)
                                {
                                    // This is the same add-or-insert as the student branch, but
                                    // with MemType 2 and the staff appl_id as App_No.
                                    string Challan_insert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt,deductamout) " +
                                    "VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "',2,1," + submasterpk + "," + lblledgercode.Text + "," + lblheadercode.Text + "," + fee_amt + "," + tot_amt + "," + categoryCode + "," + totfee_amt + "," + finYear + ",0,'" + dedamt + "') ";
                                    selectQuery = " select * from FT_FeeAllot where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + categoryCode + "')  and App_No in('" + submasterpk + "') and finyearfk='" + finYear + "' and memtype='2'";
                                    string feeAmtUpdate = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "',FeeAmount=isnull(FeeAmount,0)+" + fee_amt + ",BalAmount=isnull(BalAmount,0)+" + totfee_amt + ",TotalAmount=isnull(TotalAmount,0)+" + tot_amt + " where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + categoryCode + "')  and App_No in('" + submasterpk + "') and finyearfk='" + finYear + "' and memtype='2'";

                                    string updateorInsertQuery = " if exists ( " + selectQuery + " ) " + feeAmtUpdate + " else " + Challan_insert + " ";
                                    d2.update_method_wo_parameter(updateorInsertQuery, "Text");
                                    sucess = true;
                                }
                            }
                        }
                    }
                }
            }
            else if (rbl_rollnoNew.SelectedIndex == 2)
            {
                // Vendor branch: the vendor number is taken from the hyphen-separated text in
                // txtname_vendor.
                rollno = txtname_vendor.Text.Trim();
                try
                {
                    // The index is the larger of 2 and the last position. With three or more parts
                    // the last part is used; for example, A-B-42 gives 42. With only two parts,
                    // index 2 throws and rollno becomes empty.
                    rollno = rollno.Split('-')[Math.Max(2, rollno.Split('-').Length - 1)];
                }
                catch
                {
                    rollno = "";
                }
                long vendorId;
                // A last part that is not an integer is discarded as well, so only a numeric value
                // goes on to the save.
                if (!long.TryParse(rollno, out vendorId))
                {
                    rollno = "";
                }
                if (!string.IsNullOrEmpty(rollno) && rollno != "0")
                {
                    string vendorpk = rollno;
                    // Vendor rows use category "0" and MemType 3, with the parsed number as
                    // App_No.
                    string categoryCode = "0";
                    foreach (GridViewRow gvrow in grid_Details.Rows)
                    {
                        CheckBox cb_newLedger = (CheckBox)gvrow.FindControl("cb_selectLedger");
                        if (cb_newLedger.Checked && ((HiddenField)gvrow.FindControl("hf_fee_amt")).Value == "0")
                        {
                            Label lblheadercode = (Label)gvrow.FindControl("lbl_hdrid");
                            Label lblledgercode = (Label)gvrow.FindControl("lbl_feecode");
                            TextBox txtfeeamt = (TextBox)gvrow.FindControl("txt_fee_amt");
                            TextBox txtdedamt = (TextBox)gvrow.FindControl("txt_deduct_amt");
                            TextBox txttotamt = (TextBox)gvrow.FindControl("txt_tot_amt");
                            TextBox txtpaidamt = (TextBox)gvrow.FindControl("txt_paid_amt");
                            TextBox txtbalamt = (TextBox)gvrow.FindControl("txt_bal_amt");
                            TextBox txttobepaidamt = (TextBox)gvrow.FindControl("txt_tobepaid_amt");
                            Label lblfinfk = (Label)gvrow.FindControl("lblfinfk");

                            double fee_amt = 0;
                            double dedamt = 0;
                            double tot_amt = 0;
                            double paidamt = 0;
                            double balamt = 0;
                            double balpaidamt = 0;

                            double.TryParse(Convert.ToString(txtfeeamt.Text), out fee_amt);
                            double.TryParse(Convert.ToString(txtdedamt.Text), out dedamt);
                            double.TryParse(Convert.ToString(txttotamt.Text), out tot_amt);
                            double.TryParse(Convert.ToString(txtpaidamt.Text), out paidamt);
                            double.TryParse(Convert.ToString(txtbalamt.Text), out balamt);
                            double.TryParse(Convert.ToString(txttobepaidamt.Text), out balpaidamt);

                            double totfee_amt = tot_amt - paidamt;

                            if (fee_amt != 0 && tot_amt != 0 && balpaidamt != 0)
                            {
                                string Challan_insert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt,deductamout) " +
                                "VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "',3,1," + vendorpk + "," + lblledgercode.Text + "," + lblheadercode.Text + "," + fee_amt + "," + tot_amt + "," + categoryCode + "," + totfee_amt + "," + finYear + ",0,'" + dedamt + "') ";
                                selectQuery = " select * from FT_FeeAllot where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + categoryCode + "')  and App_No in('" + vendorpk + "') and finyearfk='" + finYear + "' and memtype='3'";
                                string feeAmtUpdate = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "',FeeAmount=isnull(FeeAmount,0)+" + fee_amt + ",BalAmount=isnull(BalAmount,0)+" + totfee_amt + ",TotalAmount=isnull(TotalAmount,0)+" + tot_amt + " where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + categoryCode + "')  and App_No in('" + vendorpk + "') and finyearfk='" + finYear + "' and memtype='3'";

                                string updateorInsertQuery = " if exists ( " + selectQuery + " ) " + feeAmtUpdate + " else " + Challan_insert + " ";
                                d2.update_method_wo_parameter(updateorInsertQuery, "Text");
                                sucess = true;
                            }
                        }
                    }
                }
            }
            else if (rbl_rollnoNew.SelectedIndex == 3)
            {
                // Other-payer branch: finds or creates a co_vendormaster record with VendorType -5
                // by name and mobile, then writes allotments with MemType 4 against its VendorPK.
                string vendorCode = generateVendorCode().Trim();
                string vendorName = Convert.ToString(txtroll_other.Text.Trim()).Replace("'", "''");
                string vendorMobile = Convert.ToString(txt_otherMobile.Text.Trim()).Replace("'", "''");
                string vendorAddress = txtAdd1_Other.Text.Trim().Replace("'", "''");
                string vendorCity = txtAdd2_Other.Text.Trim().Replace("'", "''");
                string vendorCompName = txtname_other.Text.Trim().Replace("'", "''");


                try
                {
                    // If a -5 vendor with this name and mobile exists, only its address, city and
                    // company name are updated and the new code is not used. Otherwise a record is
                    // inserted with the new code.
                    d2.update_method_wo_parameter("if not exists (select VendorCode from co_vendormaster where vendorname='" + vendorName + "' and VendorMobileNo='" + vendorMobile + "'  and VendorType=-5) insert into co_vendormaster  (VendorCode,vendorname,VendorMobileNo,VendorAddress,VendorCity,VendorCompName,VendorType) values ('" + vendorCode + "','" + vendorName + "','" + vendorMobile + "','" + vendorAddress + "','" + vendorCity + "','" + vendorCompName + "',-5) else update co_vendormaster set VendorAddress='" + vendorAddress + "',VendorCity='" + vendorCity + "',VendorCompName='" + vendorCompName + "'  where vendorname='" + vendorName + "' and VendorMobileNo='" + vendorMobile + "'  and VendorType=-5 ", "Text");
                }
                catch (Exception ex)
                {
                    // A failed add-or-insert is reported through sendErrorMail, and the method
                    // still goes on to the lookup below.
                    d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
                }
                // The code is read back from the table, so an existing record keeps its own code
                // rather than the one generated above.
                vendorCode = d2.GetFunction("select VendorCode from co_vendormaster where vendorname='" + vendorName + "' and VendorMobileNo='" + vendorMobile + "'  and VendorType=-5").Trim();
                if (vendorCode != "" && vendorCode != "0")
                {
                    // VendorPK is looked up by that code and becomes App_No for the allotment
                    // rows.
                    string submasterpk = d2.GetFunction("select VendorPK from co_vendormaster where VendorCode='" + vendorCode.Replace("'", "''") + "'  and VendorType=-5").Trim();
                    if (!string.IsNullOrEmpty(submasterpk) && submasterpk != "0")
                    {
                        string categoryCode = "0";
                        string vendorpk = submasterpk;
                        foreach (GridViewRow gvrow in grid_Details.Rows)
                        {
                            CheckBox cb_newLedger = (CheckBox)gvrow.FindControl("cb_selectLedger");
                            if (cb_newLedger.Checked && ((HiddenField)gvrow.FindControl("hf_fee_amt")).Value == "0")
                            {
                                Label lblheadercode = (Label)gvrow.FindControl("lbl_hdrid");
                                Label lblledgercode = (Label)gvrow.FindControl("lbl_feecode");
                                TextBox txtfeeamt = (TextBox)gvrow.FindControl("txt_fee_amt");
                                TextBox txtdedamt = (TextBox)gvrow.FindControl("txt_deduct_amt");
                                TextBox txttotamt = (TextBox)gvrow.FindControl("txt_tot_amt");
                                TextBox txtpaidamt = (TextBox)gvrow.FindControl("txt_paid_amt");
                                TextBox txtbalamt = (TextBox)gvrow.FindControl("txt_bal_amt");
                                TextBox txttobepaidamt = (TextBox)gvrow.FindControl("txt_tobepaid_amt");
                                Label lblfinfk = (Label)gvrow.FindControl("lblfinfk");

                                double fee_amt = 0;
                                double dedamt = 0;
                                double tot_amt = 0;
                                double paidamt = 0;
                                double balamt = 0;
                                double balpaidamt = 0;

                                double.TryParse(Convert.ToString(txtfeeamt.Text), out fee_amt);
                                double.TryParse(Convert.ToString(txtdedamt.Text), out dedamt);
                                double.TryParse(Convert.ToString(txttotamt.Text), out tot_amt);
                                double.TryParse(Convert.ToString(txtpaidamt.Text), out paidamt);
                                double.TryParse(Convert.ToString(txtbalamt.Text), out balamt);
                                double.TryParse(Convert.ToString(txttobepaidamt.Text), out balpaidamt);

                                double totfee_amt = tot_amt - paidamt;

                                if (fee_amt != 0 && tot_amt != 0 && balpaidamt != 0)
                                {
                                    string Challan_insert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt,deductamout) " +
                                    "VALUES('" + DateTime.Now.ToString("MM/dd/yyyy") + "',4,1," + vendorpk + "," + lblledgercode.Text + "," + lblheadercode.Text + "," + fee_amt + "," + tot_amt + "," + categoryCode + "," + totfee_amt + "," + finYear + ",0,'" + dedamt + "') ";
                                    selectQuery = " select * from FT_FeeAllot where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + categoryCode + "')  and App_No in('" + vendorpk + "') and finyearfk='" + finYear + "' and memtype='4'";
                                    string feeAmtUpdate = "  update FT_FeeAllot set AllotDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "',FeeAmount=isnull(FeeAmount,0)+" + fee_amt + ",BalAmount=isnull(BalAmount,0)+" + totfee_amt + ",TotalAmount=isnull(TotalAmount,0)+" + tot_amt + " where LedgerFK in('" + lblledgercode.Text + "') and HeaderFK in('" + lblheadercode.Text + "') and FeeCategory in('" + categoryCode + "')  and App_No in('" + vendorpk + "') and finyearfk='" + finYear + "' and memtype='4'";

                                    string updateorInsertQuery = " if exists ( " + selectQuery + " ) " + feeAmtUpdate + " else " + Challan_insert + " ";
                                    d2.update_method_wo_parameter(updateorInsertQuery, "Text");
                                    sucess = true;
                                }
                            }
                        }
                    }
                }
            }
            // cbAdvance forces a true result even when no branch wrote a row.
            if (cbAdvance.Checked)
            {
                sucess = true;
            }
        }
        catch
        {
            // Any exception from parsing, lookups or writes makes the method return false.
            sucess = false;
        }
        return sucess;
    }
}
