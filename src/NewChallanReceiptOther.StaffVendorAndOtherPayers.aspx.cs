/*
 * Loads the payable ledgers of a staff member, a vendor or an other payer into the receipt grid,
 * and runs the popup lookups and autocomplete lists used to pick those payers. Staff and vendor
 * entry both end in loadGridMember, which queries fee allotments for the member type ("2" staff,
 * "3" vendor), builds the same column layout the student grid uses and binds it. The vendor text
 * boxes carry "Code-Name-PK" and "Name-Code-PK" strings: the autocomplete methods produce them,
 * txtroll_vendor_Changed rewrites them and loadGridVendor parses the PK back out. Each lookup
 * popup fills a spread whose column 1 holds the code, and its OK handler copies that code into the
 * payer box before firing the box's change handler.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    #region staff vendor others

    /// <summary>
    /// Resolves the staff code typed in txtroll_staff to its application id for the current college
    /// and loads that member's dues; when no staff matches, appPK stays empty, the roll label is
    /// blanked and loadGridMember clears the grid.
    /// </summary>
    public void loadGridStaff()
    {
        try
        {
            Hashtable hat = new Hashtable();
            hat.Add("@staffcode", txtroll_staff.Text.Trim());
            hat.Add("@collegecode", collegecode1);
            DataSet dsStaff = d2.select_method("select a.appl_id from staffmaster s,staff_appl_master a where s.appl_no=a.appl_no and s.staff_code=@staffcode and s.college_code=@collegecode", hat, "Text");
            string appPK = string.Empty;
            if (dsStaff.Tables.Count > 0 && dsStaff.Tables[0].Rows.Count > 0)
            {
                appPK = Convert.ToString(dsStaff.Tables[0].Rows[0]["appl_id"]);
            }
            // The label shows the typed code only when a staff record was found.
            lblstaticrollno.Text = appPK != "" ? txtroll_staff.Text.Trim() : "";
            loadGridMember(appPK, "2");
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// Reads the vendor PK from txtname_vendor, which holds "Name-Code-PK" as written by
    /// txtroll_vendor_Changed or the autocomplete, and loads that vendor's dues as member type "3".
    /// </summary>
    public void loadGridVendor()
    {
        long vendorPK = 0;
        try
        {
            // The PK is the last hyphen-separated part, but never one before index 2. "Ram
            // Traders-V001-17" splits into three parts and gives 17, and a name with its own
            // hyphen such as "A-B Traders-V001-17" still gives the last part. With fewer than
            // three parts the index is out of range, the catch leaves 0 and the grid is cleared.
            long.TryParse(txtname_vendor.Text.Trim().Split('-')[Math.Max(2, txtname_vendor.Text.Trim().Split('-').Length - 1)], out vendorPK);
        }
        catch
        {
            vendorPK = 0;
        }
        // The roll label gets the code part of txtroll_vendor only when a PK was parsed.
        lblstaticrollno.Text = vendorPK > 0 ? txtroll_vendor.Text.Trim().Split('-')[0] : "";
        loadGridMember(vendorPK > 0 ? Convert.ToString(vendorPK) : "", "3");
    }

    /// <summary>
    /// the allotted ledgers with a balance of a staff (MemType 2) or vendor (MemType 3), shown in the grid
    /// with the fine ledger as loadGridOthers shows an other payer's (MemType 4)
    /// </summary>
    private void loadGridMember(string appPK, string memType)
    {
        // Each load first hides the alert, resets the scholarship, issues a fresh receipt number
        // and clears the totals, so no figures from the previous payer remain.
        imgAlert.Attributes.Add("Style", " display:none;");
        loadScholarship("-1");
        txt_rcptno.Text = generateReceiptNo();
        chkGridSelectAll.Checked = false;
        fromScript = false;
        try
        {
            txt_totamt.Text = "0";
            txt_paidamt.Text = "0";
            txt_balamt.Text = "0";
            // An empty appPK, from an unknown staff code or an unparsed vendor PK, hides the grid
            // and the print button and stops before any fee query.
            if (string.IsNullOrEmpty(appPK))
            {
                grid_Details.DataSource = null;
                grid_Details.DataBind();
                grid_Details.Visible = false;
                btn_print.Visible = false;
                return;
            }
            string curFinYearFK = d2.getCurrentFinanceYear(usercode, collegecode1);
            DataTable dt = new DataTable();
            // Uses the same column list as the student grid, so bindGridDetails and the later
            // receipt steps read staff and vendor rows by the same names.
            foreach (string column in "Roll_No,Reg_No,Stud_Name,Degree,TextVal,TextCode,Header_ID,Header_Name,Fee_Code,Fee_Type,Fee_Amount,Deduct,Total,PaidAmt,BalAmt,ToBePaid,Monthly,ChlTaken,Scholar,CautionDep,MonwiseMon,MonwiseYear,FeeallotPk,finyearfk,finyear".Split(','))
            {
                dt.Columns.Add(column);
            }
            Hashtable hat = new Hashtable();
            hat.Add("@usercode", usercode);
            hat.Add("@collegecode", collegecode1);
            hat.Add("@memtype", memType);
            hat.Add("@appno", appPK);
            hat.Add("@finyear", curFinYearFK);
            // Values go in as parameters through hat. The selected group header values are turned
            // by sqlInList into the text of the in(...) list, with hat passed along, and only the
            // header, ledger and challan-group filters below use that text.
            string selectedFilter = sqlInList(GetSelectedItemsValueList(cbl_grpheader), hat);
            // Ledgers are inner joined to the headers the current user holds privilege for, so
            // headers outside FS_HeaderPrivilage never appear.
            string qy = " select HeaderPK,HeaderName,LedgerPK,LedgerName,Priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0) as DeductAmount,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0) as BalAmount from (fm_ledgermaster inner join (fm_headermaster h inner join FS_HeaderPrivilage hp on h.headerpk=hp.headerfk and hp.usercode=@usercode) on h.headerpk=fm_ledgermaster.headerfk";
            // Index 1 filters by the selected header PKs and index 2 by the selected ledger PKs;
            // index 0 adds no filter here.
            if (rbl_headerselect.SelectedIndex == 1)
            {
                qy = qy + " and h.headerpk in(" + selectedFilter + ")";
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                qy = qy + " and fm_ledgermaster.ledgerpk in(" + selectedFilter + ")";
            }
            // Keeps only ledger-mode '0' allotments of this member type, application and current
            // financial year whose balance is above zero.
            qy = qy + ") inner join ft_feeallot f on fm_ledgermaster.ledgerpk=f.ledgerfk and h.headerpk=f.headerfk and fm_ledgermaster.ledgermode='0' and fm_ledgermaster.headerfk=hp.headerfk and hp.headerfk=f.headerfk and MemType=@memtype and f.App_No=@appno and finyearfk=@finyear and isnull(BalAmount,0)>0";
            // When challan group header selection is on and header mode is 0, the query is
            // replaced by one keyed on FS_ChlGroupHeaderSettings. That query has no financial-year
            // or balance condition, so fully paid ledgers of any year can appear.
            if (cb_selcthd.Checked == true && rbl_headerselect.SelectedIndex == 0)
            {
                qy = " SELECT distinct A.HeaderFK as HeaderPK,HeaderName,A.LedgerFK as LedgerPK,LedgerName,Priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0) as DeductAmount,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0) as BalAmount FROM FT_FeeAllot A,FM_HeaderMaster H,FS_ChlGroupHeaderSettings S,FM_LedgerMaster L WHERE A.HeaderFK=H.HeaderPK and a.headerfk=s.headerfk and l.headerfk=s.headerfk AND A.LedgerFK=L.LedgerPK AND H.HeaderPK=L.HeaderFK and l.LedgerMode=0 and MemType=@memtype and ChlGroupHeader in(" + selectedFilter + ") AND A.App_No=@appno";
            }
            // Rows with no priority go last; the rest sort by ascending priority, then by largest
            // total first.
            qy = qy + " order by case when priority is null then 1 else 0 end, priority,totalamount desc";
            DataSet ds2 = d2.select_method(qy, hat, "Text");
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow ledger in ds2.Tables[0].Rows)
                {
                    DataRow dr = dt.NewRow();
                    // Staff and vendor fees have no fee category, so TextVal and TextCode hold
                    // "0", and retQuantity is also called with category "0".
                    dr["TextVal"] = "0";
                    dr["TextCode"] = "0";
                    dr["Header_ID"] = Convert.ToString(ledger["HeaderPK"]);
                    dr["Header_Name"] = Convert.ToString(ledger["HeaderName"]);
                    dr["Fee_Code"] = Convert.ToString(ledger["LedgerPK"]);
                    dr["Fee_Type"] = Convert.ToString(ledger["LedgerName"]) + retQuantity(appPK, Convert.ToString(ledger["LedgerPK"]), memType, "0");
                    dr["ChlTaken"] = Convert.ToString(ledger["ChlTakAmt"]);
                    dr["ToBePaid"] = "0";
                    dr["Fee_Amount"] = Convert.ToDouble(ledger["FeeAmount"]);
                    dr["Deduct"] = Convert.ToDouble(ledger["DeductAmount"]);
                    dr["Total"] = Convert.ToDouble(ledger["TotalAmount"]);
                    dr["PaidAmt"] = Convert.ToDouble(ledger["PaidAmount"]);
                    dr["BalAmt"] = Convert.ToDouble(ledger["BalAmount"]);
                    // Both financial-year columns get the current year's PK, not a year-range
                    // text.
                    dr["finyearfk"] = curFinYearFK;
                    dr["finyear"] = curFinYearFK;
                    dt.Rows.Add(dr);
                }
                // Fine ledger rows are added only when at least one due ledger was found.
                loadFineLedger(dt);
            }
            // The table is bound even when empty, so a payer with no dues shows an empty grid
            // rather than the previous payer's rows.
            bindGridDetails(dt);
            // Later receipt steps read the payer's id from Session["appNo"].
            Session["appNo"] = appPK;
        }
        catch (Exception ex)
        {
            // Any failure, including one in the query, shows the no-records state.
            showNoRecords();
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// Reloads the staff grid only in receipt mode; otherwise the button does nothing.
    /// </summary>
    protected void btnGO_staff_Click(object sender, EventArgs e)
    {
        try
        {
            if (rdo_receipt.Checked == true)
            {
                divSchemeSettings.Attributes.Add("Style", "display:none;");
                loadGridStaff();
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// Same rule as the staff Go button, for vendors.
    /// </summary>
    protected void btnGO_vendor_Click(object sender, EventArgs e)
    {
        try
        {
            if (rdo_receipt.Checked == true)
            {
                divSchemeSettings.Attributes.Add("Style", "display:none;");
                loadGridVendor();
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// Takes the code typed before the first hyphen and looks it up among vendors whose VendorType
    /// is not -5 (the rows GetOthername reads). It then rewrites both vendor boxes and loads the
    /// grid.
    /// </summary>
    protected void txtroll_vendor_Changed(object sender, EventArgs e)
    {
        btn_print.Visible = false;
        img_stud.ImageUrl = "";
        img_stud.Visible = false;
        string vendorCode = Convert.ToString(txtroll_vendor.Text.Trim()).Split('-')[0];
        if (vendorCode != "")
        {
            Hashtable hat = new Hashtable();
            hat.Add("@vendorcode", vendorCode);
            DataSet dsVendor = d2.select_method(" select VendorPK,VendorCode,VendorName from co_vendormaster where VendorCode=@vendorcode and VendorType<>-5", hat, "Text");
            // The name box is cleared before the lookup. An unknown code therefore leaves it
            // empty, loadGridVendor parses no PK and the grid is cleared.
            txtname_vendor.Text = "";
            if (dsVendor.Tables.Count > 0 && dsVendor.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsVendor.Tables[0].Rows[0];
                // The roll box gets "Code-Name-PK" and the name box gets "Name-Code-PK", the
                // formats that loadGridVendor and txtname_vendor_Changed parse.
                txtroll_vendor.Text = dr["VendorCode"] + "-" + dr["VendorName"] + "-" + dr["VendorPK"];
                txtname_vendor.Text = dr["VendorName"] + "-" + dr["VendorCode"] + "-" + dr["VendorPK"];
            }
            LoadYearSemester("");
            studHistroy();
            btn_History.Visible = true;
            loadGridVendor();
            divSchemeSettings.Attributes.Add("Style", "display:none;");
            lnkOpenSchemeSettings.Visible = false;
        }
        else
        {
            // An empty code clears the vendor semester selection and text boxes instead of loading
            // anything.
            clearPayer(cbSem_vendor, cblSem_vendor, txtSem_vendor, txtroll_vendor, txtname_vendor, txtDept_vendor);
        }
    }

    /// <summary>
    /// Takes the code out of a "Name-Code-PK" entry and reruns the code-changed handler, so both
    /// boxes end on the same lookup.
    /// </summary>
    protected void txtname_vendor_Changed(object sender, EventArgs e)
    {
        string regno = Convert.ToString(txtname_vendor.Text.Trim());
        try
        {
            // Picks the second-to-last part, but never one before index 1: three parts give the
            // code. A single part throws here, leaving "", which clears the payer.
            regno = regno.Split('-')[Math.Max(1, regno.Split('-').Length - 2)];
        }
        catch
        {
            regno = "";
        }
        txtroll_vendor.Text = regno;
        txtroll_vendor_Changed(sender, e);
    }

    /// <summary>
    /// Other payers have no master PK here; the typed name drives loadGridOthers, and an empty name
    /// clears the other-payer fields.
    /// </summary>
    protected void txtroll_other_Changed(object sender, EventArgs e)
    {
        btn_print.Visible = false;
        img_stud.Visible = false;
        if (txtroll_other.Text.Trim() != "")
        {
            // The mobile number is filled from a stored other-payer record with that name only
            // when the user has not typed one.
            if (txt_otherMobile.Text.Trim() == "")
            {
                Hashtable hat = new Hashtable();
                hat.Add("@name", txtroll_other.Text.Trim());
                DataSet dsOther = d2.select_method(" select top 1 VendorMobileNo from co_vendormaster where vendorname=@name and VendorType=-5", hat, "Text");
                if (dsOther.Tables.Count > 0 && dsOther.Tables[0].Rows.Count > 0)
                {
                    txt_otherMobile.Text = Convert.ToString(dsOther.Tables[0].Rows[0]["VendorMobileNo"]);
                }
            }
            LoadYearSemester("");
            studHistroy();
            btn_History.Visible = true;
            loadGridOthers();
            divSchemeSettings.Attributes.Add("Style", "display:none;");
            lnkOpenSchemeSettings.Visible = false;
        }
        else
        {
            clearPayer(cbSem_other, cblSem_other, txtSem_other, txtname_other, txt_otherMobile, txtAdd1_Other, txtAdd2_Other);
        }
    }

    protected void cbSem_vendor_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cblSem_vendor, cbSem_vendor, txtSem_vendor, "Semester/Year");
    }

    protected void cblSem_vendor_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cblSem_vendor, cbSem_vendor, txtSem_vendor, "Semester/Year");
    }

    /// <summary>
    /// Changing the semester reloads the vendor's dues.
    /// </summary>
    protected void ddlSem_vendor_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        loadGridVendor();
    }

    protected void cbSem_other_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cblSem_other, cbSem_other, txtSem_other, "Semester/Year");
    }

    protected void cblSem_other_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cblSem_other, cbSem_other, txtSem_other, "Semester/Year");
    }

    protected void ddlSem_other_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        loadGridOthers();
    }

    #endregion

    #region staff vendor lookup

    /// <summary>
    /// Opens the staff popup in name-search mode. Calling the search-type handler directly sets box
    /// visibility and clears old text, and the spread and its buttons stay hidden until a search
    /// runs.
    /// </summary>
    protected void btn_staffLook_Click(object sender, EventArgs e)
    {
        div_staffLook.Visible = true;
        ddlsearch1.SelectedIndex = 0;
        ddlsearch1_OnSelectedIndexChanged(sender, e);
        Fpspread2.Visible = false;
        btn_staffOK.Visible = false;
        btn_exitstaff.Visible = false;
        lbl_errormsgstaff.Visible = false;
    }

    protected void btn_vendorLook_Click(object sender, EventArgs e)
    {
        div_vendorLook.Visible = true;
        ddlsearch2.SelectedIndex = 0;
        ddlsearch2_OnSelectedIndexChanged(sender, e);
        Fpspread3.Visible = false;
        btnvendor_ok.Visible = false;
        btnExit_vendor.Visible = false;
        lbl_errormsgvendor.Visible = false;
    }

    /// <summary>
    /// Index 0 shows the name box and index 1 the code box; both texts are cleared on every switch.
    /// </summary>
    protected void ddlsearch1_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        txtsearch1.Text = "";
        txtsearch1c.Text = "";
        txtsearch1.Visible = ddlsearch1.SelectedIndex == 0;
        txtsearch1c.Visible = ddlsearch1.SelectedIndex == 1;
    }

    protected void ddlsearch2_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        txtsearch2.Text = "";
        txtsearch2c.Text = "";
        txtsearch2.Visible = ddlsearch2.SelectedIndex == 0;
        txtsearch2c.Visible = ddlsearch2.SelectedIndex == 1;
    }

    /// <summary>
    /// Searches active staff (resign not 1) of the current college by name or code prefix. The
    /// select puts staff_code first so that it lands in spread column 1, where lookupCode reads it.
    /// </summary>
    protected void btn_go2Staff_Click(object sender, EventArgs e)
    {
        try
        {
            Hashtable hat = new Hashtable();
            hat.Add("@collegecode", collegecode1);
            string sql = " select s.staff_code,s.staff_name,h.dept_name from staffmaster s,staff_appl_master a,hrdept_master h where s.appl_no=a.appl_no and a.dept_code=h.dept_code and s.resign<>1 and s.college_code=@collegecode";
            if (ddlsearch1.SelectedIndex == 0)
            {
                // Only the text before the first hyphen is used, so an autocomplete-style
                // "Name-..." entry still matches; the trailing % makes the search a prefix match.
                hat.Add("@search", txtsearch1.Text.Trim().Split('-')[0] + "%");
                sql = sql + " and s.staff_name like @search order by s.staff_name";
            }
            else
            {
                hat.Add("@search", txtsearch1c.Text.Trim() + "%");
                sql = sql + " and s.staff_code like @search order by s.staff_code";
            }
            loadLookup(Fpspread2, d2.select_method(sql, hat, "Text"), "Staff Code,Staff Name,Department", lbl_errormsgstaff, btn_staffOK, btn_exitstaff);
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// The vendor search excludes VendorType -5 rows, and VendorCode comes first for the same
    /// column-1 rule.
    /// </summary>
    protected void btn_goVendor_Click(object sender, EventArgs e)
    {
        try
        {
            Hashtable hat = new Hashtable();
            string sql = " select VendorCode,VendorName,VendorCompName,VendorMobileNo from co_vendormaster where VendorType<>-5";
            if (ddlsearch2.SelectedIndex == 0)
            {
                hat.Add("@search", txtsearch2.Text.Trim() + "%");
                sql = sql + " and VendorName like @search order by VendorName";
            }
            else
            {
                hat.Add("@search", txtsearch2c.Text.Trim() + "%");
                sql = sql + " and VendorCode like @search order by VendorCode";
            }
            loadLookup(Fpspread3, d2.select_method(sql, hat, "Text"), "Vendor Code,Vendor Name,Company Name,Mobile No", lbl_errormsgvendor, btnvendor_ok, btnExit_vendor);
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// fills a lookup spread: S.No, then the columns of the first table; the code is in column 1
    /// </summary>
    private void loadLookup(FarPoint.Web.Spread.FpSpread spread, DataSet dsLook, string headers, Label lblError, Button btnOk, Button btnExit)
    {
        // found decides the visibility of the spread and its OK and Exit buttons together, and of
        // the error label the opposite way.
        bool found = dsLook.Tables.Count > 0 && dsLook.Tables[0].Rows.Count > 0;
        string[] header = ("S.No," + headers).Split(',');
        spread.Sheets[0].ColumnCount = header.Length;
        spread.Sheets[0].RowCount = found ? dsLook.Tables[0].Rows.Count : 0;
        for (int col = 0; col < header.Length; col++)
        {
            spread.Sheets[0].ColumnHeader.Cells[0, col].Text = header[col];
        }
        // Data field col−1 goes to spread column col, because column 0 holds the 1-based serial;
        // for example, the first data field lands in column 1.
        for (int r = 0; r < spread.Sheets[0].RowCount; r++)
        {
            spread.Sheets[0].Cells[r, 0].Text = Convert.ToString(r + 1);
            for (int col = 1; col < header.Length; col++)
            {
                spread.Sheets[0].Cells[r, col].Text = Convert.ToString(dsLook.Tables[0].Rows[r][col - 1]);
            }
        }
        // Clearing ActiveRow means lookupCode returns "" until the user picks a row.
        spread.Sheets[0].ActiveRow = -1;
        spread.Sheets[0].ActiveColumn = -1;
        spread.Visible = found;
        btnOk.Visible = found;
        btnExit.Visible = found;
        lblError.Text = "No Records Found";
        lblError.Visible = !found;
    }

    /// <summary>
    /// code (column 1) of the row chosen in a lookup spread, or "" when no row is chosen
    /// </summary>
    private string lookupCode(FarPoint.Web.Spread.FpSpread spread)
    {
        string code = string.Empty;
        // Pending spread changes are saved before ActiveRow is read, so the row chosen in the
        // browser is the one read.
        spread.SaveChanges();
        int actrow = spread.Sheets[0].ActiveRow;
        // The bounds check guards against a stale ActiveRow left over after the row count changed.
        if (actrow >= 0 && actrow < spread.Sheets[0].RowCount)
        {
            code = Convert.ToString(spread.Sheets[0].Cells[actrow, 1].Text);
        }
        // Reset so that a later OK pressed without a new choice returns "".
        spread.Sheets[0].ActiveRow = -1;
        spread.Sheets[0].ActiveColumn = -1;
        return code;
    }

    /// <summary>
    /// Copies the chosen staff code into the staff box and runs its change handler; the popup
    /// closes whether or not a row was chosen.
    /// </summary>
    protected void btn_staffOK_Click(object sender, EventArgs e)
    {
        try
        {
            string staffCode = lookupCode(Fpspread2);
            if (staffCode != "")
            {
                txtroll_staff.Text = staffCode;
                txtroll_staff_Changed(sender, e);
            }
            div_staffLook.Visible = false;
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    protected void btnvendor_ok_Click(object sender, EventArgs e)
    {
        try
        {
            string vendorCode = lookupCode(Fpspread3);
            if (vendorCode != "")
            {
                txtroll_vendor.Text = vendorCode;
                txtroll_vendor_Changed(sender, e);
            }
            div_vendorLook.Visible = false;
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// Every spread command is treated as a press of OK.
    /// </summary>
    protected void Fpspread2staff_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        btn_staffOK_Click(sender, e);
    }

    protected void Fpspread3vendor_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        btnvendor_ok_Click(sender, e);
    }

    protected void btn_exitstaff_Click(object sender, EventArgs e)
    {
        div_staffLook.Visible = false;
    }

    protected void btn_exitvendor_Click(object sender, EventArgs e)
    {
        div_vendorLook.Visible = false;
    }

    #endregion

    #region page methods

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetVendorno(string prefixText)
    {
        return getNameList(" select top 100 VendorCode+'-'+VendorName+'-'+convert(varchar(20),VendorPK) from co_vendormaster where VendorType<>-5 and VendorCode like @prefix order by VendorCode asc", prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetVendorName(string prefixText)
    {
        // The name-first "Name-Code-PK" form is the one loadGridVendor parses for the PK.
        return getNameList(" select top 100 VendorName+'-'+VendorCode+'-'+convert(varchar(20),VendorPK) from co_vendormaster where VendorType<>-5 and VendorName like @prefix order by VendorName asc", prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetVendorno1(string prefixText)
    {
        // Bare code and bare name lists, without the PK.
        return getNameList(" select top 100 VendorCode from co_vendormaster where VendorType<>-5 and VendorCode like @prefix order by VendorCode asc", prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetVendorName1(string prefixText)
    {
        return getNameList(" select top 100 VendorName from co_vendormaster where VendorType<>-5 and VendorName like @prefix order by VendorName asc", prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetOthername(string prefixText)
    {
        // Other-payer names come only from VendorType -5 rows, and distinct makes a repeated name
        // appear once.
        return getNameList(" select distinct top 100 VendorName from co_vendormaster where VendorType=-5 and VendorName like @prefix order by VendorName asc", prefixText);
    }

    #endregion
}
