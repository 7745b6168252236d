/*
 * Loads the fee dues of a payer who is not a student, identified by name and optional mobile
 * number, and shows them in grid_Details ready for collection. btnGO_other_Click is the entry
 * point: in receipt mode it creates the payer record in co_vendormaster when name and mobile match
 * none, then calls loadGridOthers. That method resolves the payer's VendorPK, queries the current
 * finance year's allotments for the selected headers, ledgers or group headers, and copies them
 * into a DataTable. loadFineLedger may put a fine row on top, then bindGridDetails shows the
 * table, or showNoRecords clears everything on error. The VendorPK is kept in Session["appNo"],
 * and generateReceiptNo fills txt_rcptno from FM_FinCodeSettings. The remaining helpers format
 * amounts in words, split numbers into integer and decimal text, map semesters to years, and draw
 * a barcode image.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;


using DravanoDataAccess;
using System.Security.Cryptography;
using Gios.Pdf;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region UserDefind_Function

    /// <summary>
    /// Needs generateVendorCode to return a non-blank code; otherwise nothing is loaded and an
    /// alert overlay asks for the inventory code settings. The totals boxes are reset to "0" before
    /// every load, so stale figures from an earlier payer never stay on screen.
    /// </summary>
    public void loadGridOthers()
    {
        // Hides any alert left from an earlier postback; the failure paths below show the overlay
        // again with their own message.
        imgAlert.Attributes.Add("Style", " display:none;");

        loadScholarship("-1");

        string inv_increment_code = generateVendorCode();
        if (inv_increment_code.Trim() != "")
        {
            // The receipt number may come back empty when ReceiptPrintFormat is 5 or cannot be
            // read, and the box then stays blank.
            txt_rcptno.Text = generateReceiptNo();
            chkGridSelectAll.Checked = false;
            fromScript = false;

            try
            {
                lblstaticrollno.Text = string.Empty;
                txt_totamt.Text = "0";
                txt_paidamt.Text = "0";
                txt_balamt.Text = "0";
                generateReceiptNo();
                string appNo = string.Empty;
                appNo = txtroll_other.Text.Trim();
               
                // The same finance year key filters the allotment query and is stamped on every
                // grid row in both finyear columns.
                string curFinYearFK = d2.getCurrentFinanceYear(usercode, collegecode1);
                DataTable dt = new DataTable();

                dt.Columns.Add("Roll_No");
                dt.Columns.Add("Reg_No");
                dt.Columns.Add("Stud_Name");
                dt.Columns.Add("Degree");

                dt.Columns.Add("TextVal");
                dt.Columns.Add("TextCode");
                dt.Columns.Add("Header_ID");
                dt.Columns.Add("Header_Name");
                dt.Columns.Add("Fee_Code");
                dt.Columns.Add("Fee_Type");
                dt.Columns.Add("Fee_Amount");
                dt.Columns.Add("Deduct");
                dt.Columns.Add("Total");
                dt.Columns.Add("PaidAmt");
                dt.Columns.Add("BalAmt");
                dt.Columns.Add("ToBePaid");

                dt.Columns.Add("Monthly");
                dt.Columns.Add("ChlTaken");
                dt.Columns.Add("Scholar");
                dt.Columns.Add("CautionDep");
                dt.Columns.Add("MonwiseMon");
                dt.Columns.Add("MonwiseYear");

                dt.Columns.Add("FeeallotPk");
                dt.Columns.Add("finyearfk");
                dt.Columns.Add("finyear");

                string appPK = string.Empty;
                string cmpny_name = string.Empty;
                string address1 = string.Empty;
                string address2 = string.Empty;

                string qy = "";

                string vendorName = Convert.ToString(txtroll_other.Text.Trim());
                string vendorMobile = Convert.ToString(txt_otherMobile.Text.Trim());
                // Matches the exact stored name with VendorType=-5, adding the mobile only when
                // one was typed, with single quotes doubled. When several payers share a name and
                // no mobile is given, only the first returned row is used.
                string vendorQuery = "  select VendorName, VendorMobileNo, VendorCode,VendorAddress ,VendorCity,VendorCompName,VendorPK from co_vendormaster where vendorname='" + vendorName.Replace("'", "''") + "'  and VendorType=-5 ";
                if (!string.IsNullOrEmpty(vendorMobile))
                {
                    vendorQuery = vendorQuery + " and VendorMobileNo='" + vendorMobile.Replace("'", "''") + "'";
                }
                DataSet ds = new DataSet();
                ds = d2.select_method_wo_parameter(vendorQuery, "Text");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // appNo takes the stored name, while appPK (VendorPK) is the key that
                        // every later query and the session use.
                        appNo = Convert.ToString(ds.Tables[0].Rows[0]["VendorName"]);
                        appPK = Convert.ToString(ds.Tables[0].Rows[0]["VendorPK"]);
                        cmpny_name = Convert.ToString(ds.Tables[0].Rows[0]["VendorCompName"]);
                        address1 = Convert.ToString(ds.Tables[0].Rows[0]["VendorAddress"]);
                        address2 = Convert.ToString(ds.Tables[0].Rows[0]["VendorCity"]);
                        lblstaticrollno.Text = appNo;
                        img_stud.ImageUrl = "~/Handler/ghStaffFoto.ashx?QSstaff_id=" + appNo;
                        img_stud.Visible = true;
                    }
                    else
                    {
                        // With no match appPK stays empty, so the allotment branch is skipped and
                        // the grid is cleared further down.
                        appNo = "";
                        appPK = "";
                        lblstaticrollno.Text = "";
                        img_stud.Visible = false;
                    }

                }
                else
                {
                    appNo = "";
                    appPK = "";
                    lblstaticrollno.Text = "";
                    img_stud.Visible = false;
                }
                // These boxes are always overwritten, with the stored company and address or with
                // blanks when no payer matched, so text typed there before a failed lookup is
                // lost.
                txtname_other.Text = cmpny_name;
                txtAdd1_Other.Text = address1;
                txtAdd2_Other.Text = address2;
                // The result is placed between in(' and '), so more than one header only works if
                // the values already come back separated as ','.
                string selectedFilter = getCblSelectedValue(cbl_grpheader);
                if (!string.IsNullOrEmpty(appPK))
                {
                    // All conditions after "left join" are part of its ON clause, so every
                    // privileged ledger of the selected headers returns a row, and ledgers without
                    // a matching allotment show zero amounts through isnull. BalAmount is
                    // TotalAmount minus PaidAmount.
                    qy = "        select HeaderpK,HeaderName,LedgerpK,LedgerName,Priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)  as DeductAmount,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount from (fm_ledgermaster  inner join (fm_headermaster h inner join FS_HeaderPrivilage hp on h.headerpk=hp.headerfk and hp.usercode='" + usercode + "') on h.headerpk=fm_ledgermaster.headerfk and h.headerpk in('" + selectedFilter + "') ) left join ft_feeallot f   on fm_ledgermaster.ledgerpk=f.ledgerfk  and h.headerpk=f.headerfk and fm_ledgermaster.ledgermode='0'  and fm_ledgermaster.headerfk=hp.headerfk and hp.headerfk=f.headerfk  and f.HeaderFK in ('" + selectedFilter + "') and MemType=4 AND f.App_No = " + appPK + "   and finyearfk in('" + curFinYearFK + "')  and isnull(BalAmount,0)>0";

                    string astt = " select Count(distinct(ChallanNo)) from FT_ChallanDet where App_No=" + appPK + " ";


                    // With cb_selcthd ticked, rbl_headerselect picks the filter: index 0 swaps to
                    // the group-header query, index 1 keeps the default header query, and any
                    // other index retargets the default query from headers to ledgers.
                    if (cb_selcthd.Checked == true)
                    {
                        if (rbl_headerselect.SelectedIndex == 0)
                        {
                            selectedFilter = "";
                            selectedFilter = GetSelectedItemsValueAsString(cbl_grpheader);
                            // Inner joins here mean only ledgers actually allotted to this payer
                            // appear. This query returns HeaderFK and LedgerFK, which are renamed
                            // after it runs.
                            qy = " SELECT distinct A.HeaderFK,HeaderName,A.LedgerFK,Priority,LedgerName,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)   as DeductAmount ,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,ChlGroupHeader FROM FT_FeeAllot A,FM_HeaderMaster H,FS_ChlGroupHeaderSettings S, FM_LedgerMaster L WHERE A.HeaderFK = H.HeaderPK and a.headerfk = s.headerfk and l.headerfk = s.headerfk  AND A.LedgerFK = L.LedgerPK AND H.HeaderPK = L.HeaderFK and h.headerpk = s.headerfk  and l.LedgerMode=0 and MemType=4   and ChlGroupHeader in('" + selectedFilter + "') ";
                            qy = qy + " AND A.App_No = " + appPK + " ";
                            if (lbltype.Text != "")
                            {
                                // Narrows by stream only when lbltype holds text.
                                qy = qy + "  and Stream ='" + lbltype.Text.Trim() + "' ";
                            }


                        }
                        else if (rbl_headerselect.SelectedIndex == 1)
                        {

                        }
                        else
                        {
                            // The string replacement needs the exact substrings "h.headerpk in('"
                            // and "f.HeaderFK in ('" from the default query; if their spacing
                            // changes, the filter silently stays on headers.
                            qy = qy.Replace("h.headerpk in('", "fm_ledgermaster.LedgerpK in('").Replace("f.HeaderFK in ('", "f.LedgerFK in ('");
                            astt = astt + "  and LedgerFK in ('" + selectedFilter + "')";
                        }
                    }
                    ShowBalOnly();
                    // Rows with a null priority go last, the rest by ascending priority, and ties
                    // by larger total first; priorities 2, null, 1 come out as 1, 2, null.
                    qy = qy + "  order by case when priority is null then 1 else 0 end, priority,totalamount desc";
                    DataSet ds2 = new DataSet();
                    ds2.Clear();
                    ds2 = d2.select_method_wo_parameter(qy, "Text");
                    // Only the group query lacks LedgerpK, so its HeaderFK and LedgerFK are
                    // renamed to let the loop below read one set of names. DataTable column
                    // lookups ignore case, so "LedgerpK" also finds "LedgerPK".
                    if (ds2.Tables.Count > 0 && !ds2.Tables[0].Columns.Contains("LedgerpK"))
                    {
                        ds2.Tables[0].Columns["HeaderFK"].ColumnName = "HeaderPK";
                        ds2.Tables[0].Columns["LedgerFK"].ColumnName = "LedgerPK";
                    }

                    if (ds2.Tables.Count > 0)
                    {
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            string onlyamt = d2.GetFunction("select sum(isnull(ExcessAmt,0)-isnull(AdjAmt,0)) as BalanceAmt from FT_ExcessDet WHERE  App_No=" + appPK + " ");
                            string excessheadersql = "select LinkValue from New_InsSettings where LinkName='ExcessFeesType' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ";
                            string excesssetheaderval = "";
                            try
                            {
                                excesssetheaderval = Convert.ToString(d2.GetFunction(excessheadersql));
                                int excesssetheadervalue = Convert.ToInt32(excesssetheaderval);
                            }
                            catch
                            {
                            }
                            double exceamt = 0;
                            double.TryParse(onlyamt, out exceamt);
                            // The loop counter is the class field i, set back to 0 before the rows
                            // are copied.
                            i = 0;
                            while (i <= ds2.Tables[0].Rows.Count - 1)
                            {
                                DataRow dr = dt.NewRow();

                                // TextVal and TextCode of "0" mark ordinary dues; the fine row
                                // uses "FINE" and a coded value instead.
                                dr["TextVal"] = "0";
                                dr["TextCode"] = "0";
                                dr["Header_ID"] = Convert.ToString(ds2.Tables[0].Rows[i]["HeaderPK"]);
                                dr["Header_Name"] = Convert.ToString(ds2.Tables[0].Rows[i]["HeaderName"]);
                                dr["Fee_Code"] = Convert.ToString(ds2.Tables[0].Rows[i]["LedgerpK"]);
                                // The displayed fee type is the ledger name followed by whatever
                                // retQuantity returns for this payer and ledger.
                                dr["Fee_Type"] = Convert.ToString(ds2.Tables[0].Rows[i]["LedgerName"]) + (retQuantity(Convert.ToString(appPK), Convert.ToString(ds2.Tables[0].Rows[i]["LedgerpK"]), "4", "0"));
                                dr["ChlTaken"] = Convert.ToString(ds2.Tables[0].Rows[i]["ChlTakAmt"]);
                                // The SQL wraps each amount in isnull, so these conversions do not
                                // meet DBNull; any other conversion failure drops to the catch and
                                // showNoRecords.
                                double feeAmt = Convert.ToDouble(ds2.Tables[0].Rows[i]["FeeAmount"]);
                                double deduct = Convert.ToDouble(ds2.Tables[0].Rows[i]["DeductAmount"]);
                                double total = Convert.ToDouble(ds2.Tables[0].Rows[i]["TotalAmount"]);
                                double paidAmt = Convert.ToDouble(ds2.Tables[0].Rows[i]["PaidAmount"]);
                                double balAmt = Convert.ToDouble(ds2.Tables[0].Rows[i]["BalAmount"]);
                                // ToBePaid starts at "0" on every row, so nothing counts as
                                // collected until the user enters an amount.
                                dr["ToBePaid"] = "0";
                                dr["Fee_Amount"] = feeAmt;
                                dr["Deduct"] = deduct;
                                dr["Total"] = total;
                                dr["PaidAmt"] = paidAmt;
                                dr["BalAmt"] = balAmt;
                                dr["finyearfk"] = curFinYearFK;
                                dr["finyear"] = curFinYearFK;
                                dt.Rows.Add(dr);
                                i++;
                            }

                            // Only reached when the query returned rows, so a fine is never
                            // offered on its own.
                            loadFineLedger(dt);
                        }
                    }
                    // Also runs when no rows came back; the empty table then makes bindGridDetails
                    // show "Please Add Fees".
                    bindGridDetails(dt);
                    // The VendorPK is kept for the later steps of the postback cycle;
                    // showNoRecords sets it back to empty on failure.
                    Session["appNo"] = appPK;
                }
                else
                {
                    // No payer matched: the grid and print button are hidden without any alert.
                    grid_Details.DataSource = null;
                    grid_Details.DataBind();
                    grid_Details.Visible = false;
                    btn_print.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception while loading, including those from loadFineLedger, ends here and
                // clears the grid and the session payer.
                showNoRecords();
            }
        }
        else
        {
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "Please Set Inventory Code Settings";
        }

    }

    /// <summary>
    /// the fine ledger on top of the dues when Fine is ticked with an amount and the dues have a balance
    /// </summary>
    private void loadFineLedger(DataTable dt)
    {
        // Adds up BalAmt over the dues, e.g. 500 and 250 give 750. If one value is not numeric,
        // the catch resets the total to 0 and no fine row is added.
        double balamt = 0;
        try
        {
            for (int addoutamt = 0; addoutamt < dt.Rows.Count; addoutamt++)
            {
                string getbalamt = Convert.ToString(dt.Rows[addoutamt]["BalAmt"]).Trim();
                if (getbalamt != "")
                {
                    balamt = balamt + Convert.ToDouble(getbalamt);
                }
            }
        }
        catch
        {
            balamt = 0;
        }
        double finealmt = 0;
        // Text in txtfine that is not a number parses as 0, which also suppresses the fine.
        double.TryParse(Convert.ToString(txtfine.Text), out finealmt);
        if (balamt > 0 && cbfine.Checked == true && finealmt != 0)
        {
            // The setting must hold "headerPK,ledgerPK"; "0" means it is not set. A value without
            // a comma makes index 1 throw, and that exception reaches the catch in loadGridOthers.
            string fineledger = d2.GetFunction(" select Linkvalue from New_InsSettings where LinkName='FineLedgerValue' and user_code ='" + usercode + "' and college_code  in (" + collegecode1+")");
            if (fineledger != "0" && finealmt > 0)
            {
                string fineheadpk = fineledger.Split(',')[0];
                string fineledpk = fineledger.Split(',')[1];
                string finehead = d2.GetFunction(" select headername from fm_headermaster where headerpk=" + fineheadpk + " and CollegeCode=" + collegecode1+"");
                string fineledgname = d2.GetFunction("  select ledgername from fm_ledgermaster where ledgerpk=" + fineledpk + " and HeaderFK=" + fineheadpk + " and CollegeCode=" + collegecode1+"");
                // Joins the chosen fine-fee value and the amount with '$', e.g. item value 2 and a
                // fine of 50 give "2$50".
                string textcode = Convert.ToString(ddlfinefee.SelectedItem.Value) + '$' + Convert.ToString(finealmt);
                DataRow dr = dt.NewRow();

                dr["Header_ID"] = fineheadpk;
                dr["Header_Name"] = finehead;
                dr["Fee_Code"] = fineledpk;
                dr["Fee_Type"] = fineledgname;
                dr["ChlTaken"] = "0";
                // "FINE" in TextVal is what tells this row apart from allotted dues, which carry
                // "0".
                dr["TextVal"] = "FINE";
                dr["TextCode"] = textcode;
                dr["Fee_Amount"] = Convert.ToString(finealmt);
                dr["Deduct"] = "0";
                dr["Total"] = Convert.ToString(finealmt);
                dr["PaidAmt"] = "0";
                dr["BalAmt"] = Convert.ToString(finealmt);
                dr["ToBePaid"] = "0";
                dr["Monthly"] = "0";
                dr["Scholar"] = "0";
                dr["CautionDep"] = "0";
                // Inserted at index 0 so the fine sits above the priority-ordered dues.
                dt.Rows.InsertAt(dr, 0);
            }
        }
        // Keeps the fine inputs visible whenever Fine is ticked, whether or not a fine row was
        // added.
        if (cbfine.Checked == true)
        {
            ddlfinefee.Attributes.Add("Style", "display:block;float: left;");
            txtfine.Attributes.Add("Style", "display:block;float: left;");
        }
    }

    /// <summary>
    /// shows the dues in grid_Details, or "Please Add Fees" when there are none
    /// </summary>
    private void bindGridDetails(DataTable dt)
    {
        if (dt.Rows.Count > 0)
        {
            grid_Details.DataSource = dt;
            grid_Details.DataBind();
            grid_Details.Visible = true;
            divgrid.Visible = true;
            lnkOpenSchemeSettings.Visible = false;
            headerandsemload();
            btn_print.Visible = true;
            // In receipt mode the print button stays hidden even when dues are shown.
            if (rdo_receipt.Checked == true)
            {
                btn_print.Visible = false;
            }
            // Runs the client-side checkfeeamount function once the page has rendered the newly
            // bound grid.
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "InvokeButton", " checkfeeamount();", true);
        }
        else
        {
            grid_Details.DataSource = null;
            grid_Details.DataBind();
            grid_Details.Visible = false;
            Txt_amt.Text = "0";
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "Please Add Fees";
            btn_print.Visible = false;
        }
    }

    /// <summary>
    /// the dues could not be read: no grid, "No Records Found", no payer kept
    /// </summary>
    private void showNoRecords()
    {
        grid_Details.DataSource = null;
        grid_Details.DataBind();
        grid_Details.Visible = false;
        imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
        lbl_alert.Text = "No Records Found";
        btn_print.Visible = false;
        // Clears the payer key so later steps find no payer selected.
        Session["appNo"] = "";
    }
    #endregion
    #region UserDefind_Event

    protected void btnGO_other_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens unless the receipt option is selected.
            if (rdo_receipt.Checked == true)
            {
                divSchemeSettings.Attributes.Add("Style", "display:none;");
                if (Txt_amt.Text.Trim() != "")
                {
                    // A non-numeric amount throws here, so the error goes to the catch and the
                    // grid is not loaded.
                    excessAmt = Convert.ToDouble(Txt_amt.Text.Trim());
                }
               
                string vendorName = Convert.ToString(txtroll_other.Text.Trim());
                string vendorMobile = Convert.ToString(txt_otherMobile.Text.Trim());
                // A payer is only created when both name and mobile are given. With only a name,
                // loadGridOthers still searches by that name alone.
                if (!string.IsNullOrEmpty(vendorName) && !string.IsNullOrEmpty(vendorMobile))
                {
                    string venCode = d2.GetFunction("select VendorCode from co_vendormaster where vendorname='" + vendorName.Replace("'", "''") + "' and VendorMobileNo='" + vendorMobile.Replace("'", "''") + "'  and VendorType=-5");
                    // A result of "0" is taken to mean that no payer with this name and mobile
                    // exists yet.
                    if (venCode == "0")
                    {
                        string InsertVenCode = generateVendorCode().Trim();
                        // A generated code of "0" skips creation; loadGridOthers then treats a
                        // blank code as missing settings.
                        if (InsertVenCode != "0")
                        {
                            otherCreation(vendorName, vendorMobile, InsertVenCode);
                        }

                    }
                }
                loadGridOthers();
            }
        }
        catch (Exception ex)
        {
            // Exceptions are passed to sendErrorMail with the tag "ChallanReceipt", and no message
            // is shown on the page.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }
    /// <summary>
    /// One statement inserts the payer when name, mobile and type -5 match no row, and otherwise
    /// updates that row's address, city and company from the text boxes, leaving its code
    /// unchanged. Any failure is swallowed, so the caller cannot tell whether the write happened.
    /// </summary>
    protected void otherCreation(string otherName, string otherMobile, string newVenCode)
    {
        try
        {
            otherName = otherName.Replace("'", "''");
            otherMobile = otherMobile.Replace("'", "''");
            string address1 = txtAdd1_Other.Text.Trim().Replace("'", "''");
            string address2 = txtAdd2_Other.Text.Trim().Replace("'", "''");
            string companyName = txtname_other.Text.Trim().Replace("'", "''");
            d2.update_method_wo_parameter("if not exists (select VendorCode from co_vendormaster where vendorname='" + otherName + "' and VendorMobileNo='" + otherMobile + "'  and VendorType=-5) insert into co_vendormaster  (VendorCode,vendorname,VendorMobileNo,VendorAddress,VendorCity,VendorCompName,VendorType) values ('" + newVenCode + "','" + otherName + "','" + otherMobile + "','" + address1 + "','" + address2 + "','" + companyName + "',-5) else update co_vendormaster set VendorAddress='" + address1 + "',VendorCity='" + address2 + "',VendorCompName='" + companyName + "'  where vendorname='" + otherName + "' and VendorMobileNo='" + otherMobile + "'  and VendorType=-5 ", "Text");
        }
        catch
        {
        }
    }

    public void isContainsDecimal(double myValue)
    {
        double res = Math.Round(myValue);
    }

    public string returnIntegerPart(double value)
    {
        // Splits the default ToString text on '.', so 1234.56 gives "1234". Under a culture whose
        // decimal separator is not '.', the whole text comes back unchanged.
        string returnStr = value.ToString();

        string[] parts = returnStr.Split('.');
        if (parts.Length > 0)
            returnStr = parts[0];

        return returnStr;
    }

    public string returnDecimalPart(double value)
    {
        string returnStr = value.ToString();
        string[] parts = returnStr.Split('.');
        if (parts.Length > 1)
        {
            // Keeps two digits, cut rather than rounded: 12.567 gives "56", 12.5 is padded to
            // "50", and a whole number such as 12 gives "00".
            returnStr = parts[1];

            if (returnStr.Length >= 2)
                returnStr = returnStr.Substring(0, 2);

            while (2 != returnStr.Length)
                returnStr = returnStr + "0";
        }
        else
            returnStr = "00";

        return returnStr;

    }
    public string romanLetter(string numeral)
    {
        string numeral1 = string.Empty;

        // Only the exact strings "1" to "10" map to numerals; anything else, including " 1" with a
        // space, returns an empty string.
        if (numeral.Trim() != string.Empty)
        {
            switch (numeral)
            {
                case "1":
                    {
                        numeral1 = "I";
                        break;
                    }
                case "2":
                    {
                        numeral1 = "II";
                        break;
                    }
                case "3":
                    {
                        numeral1 = "III";
                        break;
                    }
                case "4":
                    {
                        numeral1 = "IV";
                        break;
                    }
                case "5":
                    {
                        numeral1 = "V";
                        break;
                    }
                case "6":
                    {
                        numeral1 = "VI";
                        break;
                    }
                case "7":
                    {
                        numeral1 = "VII";
                        break;
                    }
                case "8":
                    {
                        numeral1 = "VIII";
                        break;
                    }
                case "9":
                    {
                        numeral1 = "IX";
                        break;
                    }
                case "10":
                    {
                        numeral1 = "X";
                        break;
                    }
            }
        }

        return numeral1;
    }
    /// <summary>
    /// Groups in the Indian way, lakhs, then thousands, then hundreds, and puts "And" before the
    /// last two digits. For example, 123456 becomes "One Lakhs Twenty Three Thousand Four  Hundred
    /// And Fifty Six". Values of 100 lakh or more recurse, so 10000000 reads as "One  Hundred
    /// Lakhs ". For int.MinValue, Math.Abs throws an OverflowException.
    /// </summary>
    public static string ConvertNumbertoWords(int number)
    {
        if (number == 0)
            return "Zero";

        if (number < 0)
            return "minus " + ConvertNumbertoWords(Math.Abs(number));

        string words = "";

        if ((number / 100000) > 0)
        {
            words += ConvertNumbertoWords(number / 100000) + " Lakhs ";
            number %= 100000;

        }

        if ((number / 1000) > 0)
        {
            words += ConvertNumbertoWords(number / 1000) + " Thousand ";
            number %= 1000;

        }
        if ((number / 100) > 0)
        {
            words += ConvertNumbertoWords(number / 100) + "  Hundred ";
            number %= 100;

        }


        if (number > 0)
        {

            if (words != "")
            {
                words += "And ";
            }
            var unitsMap = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

            if (number < 20)
                words += unitsMap[number];
            else
            {
                words += tensMap[number / 10];
                if ((number % 10) > 0)
                    words += " " + unitsMap[number % 10];
            }
        }
        return words;
    }
    public string DecimalToWords(decimal number)
    {
        if (number == 0)
            return "Zero";
        if (number < 0)
            return "Minus " + DecimalToWords(Math.Abs(number));

        string words = "";
        // Both casts truncate: 12.345 gives 12 and 34, so the result is "Twelve and Thirty Four
        // Paise ". A value outside the int range throws an OverflowException on the cast.
        int intPortion = (int)number;
        decimal fraction = (number - intPortion) * 100;
        int decPortion = (int)fraction;
        words = ConvertNumbertoWords(intPortion);
        if (decPortion > 0)
        {
            words += " and ";
            words += ConvertNumbertoWords(decPortion);
            words += " Paise ";
        }
        return words;
    }
    /// <summary>
    /// Same scheme as ConvertNumbertoWords but with western grouping; 1500000 gives "One Million
    /// Five Hundred  Thousand " with its spacing as built. Billions read as thousands of millions.
    /// </summary>
    public string NumberToWords(int number)
    {
        if (number == 0)
            return "Zero";

        if (number < 0)
            return "Minus " + NumberToWords(Math.Abs(number));

        string words = "";

        if ((number / 1000000) > 0)
        {
            words += NumberToWords(number / 1000000) + " Million ";
            number %= 1000000;
        }
        if ((number / 1000) > 0)
        {
            words += NumberToWords(number / 1000) + " Thousand ";
            number %= 1000;
        }
        if ((number / 100) > 0)
        {
            words += NumberToWords(number / 100) + " Hundred ";
            number %= 100;
        }
        if (number > 0)
        {
            if (words != "")
                words += "and ";
            var unitsMap = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

            if (number < 20)
                words += unitsMap[number];
            else
            {
                words += tensMap[number / 10];
                if ((number % 10) > 0)
                    words += " " + unitsMap[number % 10];
            }
        }
        return words;
    }
    public string returnYearforSem(string cursem)
    {
        // Pairs semesters into years, "1"/"2" to "1" up to "9"/"10" to "5"; any other value comes
        // back unchanged.
        switch (cursem)
        {
            case "1":
            case "2":
                cursem = "1";
                break;
            case "3":
            case "4":
                cursem = "2";
                break;
            case "5":
            case "6":
                cursem = "3";
                break;
            case "7":
            case "8":
                cursem = "4";
                break;
            case "9":
            case "10":
                cursem = "5";
                break;
        }
        return cursem;
    }
    public string generateBarcode(string barCode)
    {
        // The file name carries the date and time to the second, so two calls within the same
        // second write the same file. The method returns this physical server path, not a URL.
        string imgPath = Server.MapPath("~/BarCode/barcodeimg" + DateTime.Now.ToString("ddMMyyyy") + DateTime.Now.ToString("HHmmss") + ".Jpeg");
        // The width is 10 pixels per character and the height 20; an empty barCode gives width 0,
        // and the Bitmap constructor then throws.
        using (Bitmap obm = new Bitmap(Convert.ToInt32(barCode.Length * 10), 20))
        {
            using (Graphics g = Graphics.FromImage(obm))
            {
                Font f = new Font("IDAutomationHC39M", 16);

                PointF pf = new PointF(2, 2);
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                SolidBrush whiteBrush = new SolidBrush(Color.White);
                g.FillRectangle(whiteBrush, 0, 0, obm.Width, obm.Height);
                // The value is drawn wrapped in '*' characters on a white background, starting 2
                // pixels in from the top-left corner.
                g.DrawString("*" + barCode + "*", f, blackBrush, pf);
                f.Dispose();
                blackBrush.Dispose();
                whiteBrush.Dispose();

            }

            using (MemoryStream ms = new MemoryStream())
            {
                obm.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                obm.Save(imgPath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
        return imgPath;

    }

    #endregion
    #region Generate ReceiptNo
    /// <summary>
    /// Sets the field isHeaderwise as a side effect, with 0 when the setting cannot be read, even
    /// when the method returns early.
    /// </summary>
    public string generateReceiptNo()
    {

        string sql1 = "select LinkValue from New_InsSettings where LinkName='HeaderWiseChallanorReceipt' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ";
        try
        {
            isHeaderwise = Convert.ToInt32(d2.GetFunction(sql1).Trim());
        }
        catch
        {
            isHeaderwise = 0;
        }
        string headerSql = "select LinkValue from New_InsSettings where LinkName='ReceiptPrintFormat' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "'";
        int headersettstus = 0;
        try
        {
            headersettstus = Convert.ToInt32(d2.GetFunction(headerSql));
            // A ReceiptPrintFormat of 5, or a value that is not an integer, returns an empty
            // receipt number.
            if (headersettstus == 5)
            {
                return string.Empty;
            }
        }
        catch
        {
            return string.Empty;
        }


        // Values 0 and 2 use the common sequence; any other value uses the header-wise one.
        if (isHeaderwise == 0 || isHeaderwise == 2)//common receipt
            return getCommonReceiptNo();
        else
            return getHeaderwiseReceiptNo();

    }

    /// <summary>
    /// Builds the number from the IsHeader=0 settings row with the latest FromDate in the current
    /// finance year. lstrcpt keeps the bare number and lblaccid is cleared. With no settings row,
    /// or on any exception, the result is empty.
    /// </summary>
    private string getCommonReceiptNo()
    {
        string finalRcpt = string.Empty;
        #region CommonReceipt

        lblaccid.Text = "";
        lstrcpt.Text = "";

        try
        {
            int num = 0;
            string acronym = string.Empty;
            string strnum1 = string.Empty;
            string curFinYearFK = d2.getCurrentFinanceYear(usercode, collegecode1);

            string Query = "SELECT RcptStNo from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + curFinYearFK + " and CollegeCode=" + collegecode1 + " and FromDate = (select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + curFinYearFK + " and CollegeCode=" + collegecode1 + ")";
          
            string RcptStNo = string.Empty;
            
            DataSet ds = new DataSet();
            ds = d2.select_method_wo_parameter(Query, "Text");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                RcptStNo = Convert.ToString(ds.Tables[0].Rows[0][0]);
                if (RcptStNo != "")
                {
                    // The stored start number is used as it is and is not incremented here.
                    num =Convert.ToInt32(RcptStNo);
                }
               
                acronym = d2.GetFunction("SELECT RcptAcr from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + curFinYearFK + " and CollegeCode=" + collegecode1+" and FromDate = (select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + curFinYearFK + " and CollegeCode=" +collegecode1+")");
                int getRcptSize = Convert.ToInt32(d2.GetFunction("SELECT  RcptSize from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + curFinYearFK + " and CollegeCode=" + collegecode1 + " and FromDate = (select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + curFinYearFK + " and CollegeCode=" + collegecode1 + ")"));
                strnum1 = num.ToString();
                // Pads with leading zeros up to RcptSize, e.g. acronym "RC", number 45 and size 5
                // give "RC00045". A number with more digits than RcptSize is kept whole.
                if (getRcptSize != strnum1.Length && getRcptSize > strnum1.Length)
                {
                    while (getRcptSize != strnum1.Length)
                    {
                        strnum1 = "0" + strnum1;
                    }
                }
                finalRcpt = acronym + strnum1;
                lstrcpt.Text = Convert.ToString(num);

            }
          
            return finalRcpt;
          
        }
        catch (Exception ex)
        {
            return finalRcpt;
        }
        #endregion
    }

    #endregion

}
