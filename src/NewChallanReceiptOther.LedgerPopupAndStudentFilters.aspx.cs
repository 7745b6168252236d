/*
 * Fills and filters the pickers of a fee receipt page, lists students for selection, and answers
 * the page's autocomplete requests. College changes reload the dependent lists, receipt number and
 * terms. The add-fee popup narrows ledgers by the chosen headers and tabulates the chosen ledgers.
 * The student lookup builds a filtered query into a spreadsheet. Every query binds its values as
 * parameters, and "in (...)" lists get one parameter per value. The static page methods read
 * shared static state (chosedmode, ledgerorheader, srchSelHead, collegecodestat, usercodestat), so
 * setSearchHeaders must run before GetLegerName can narrow ledger suggestions to the chosen
 * headers.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    #region student dues

    /// <summary>
    /// Refreshes everything that depends on the college, in this order: finance years and bank
    /// first, then a new receipt number, the editable receipt, header selection and student-number
    /// mode, and finally the year/semester list.
    /// </summary>
    protected void ddl_college_OnSelectedIndexchange(object sender, EventArgs e)
    {
        loadfinanceyear();
        bank();
        txt_rcptno.Text = generateReceiptNo();
        getEditableReceipt();
        headerSlecetionChanged();
        rbl_rollnoNew_OnSelectedIndexChanged(sender, e);
        LoadYearSemester(string.Empty);
    }

    /// <summary>
    /// the student's terms, all chosen, as a staff member's are loaded (textRoll clears them for an empty number)
    /// </summary>
    protected void getCurrentSemester(string appNo, string collegecode, string cursem)
    {
        // appNo, collegecode and cursem are not read; the list is always reloaded with an empty
        // string.
        LoadYearSemester(string.Empty);
    }

    /// <summary>
    /// BalanceType 1 displays the entire amount; otherwise only the ledgers with a balance are shown
    /// </summary>
    protected bool ShowBalOnly()
    {
        // Returns true for every BalanceType except 1, so 0 or 2 both mean balances only.
        return BalanceType != 1;
    }

    /// <summary>
    /// Columns 9 to 12 of grid_Details are addressed by position, so inserting or reordering grid
    /// columns shifts what these four checks test; each returns true when its column is hidden.
    /// </summary>
    protected bool hideGridFeeAmt()
    {
        return !grid_Details.Columns[9].Visible;
    }

    protected bool hideGridDedAmt()
    {
        return !grid_Details.Columns[10].Visible;
    }

    protected bool hideGridTotAmt()
    {
        return !grid_Details.Columns[11].Visible;
    }

    protected bool hideGridPaidAmt()
    {
        return !grid_Details.Columns[12].Visible;
    }

    #endregion

    #region add fee popup

    public void headerbind()
    {
        Hashtable hat = new Hashtable();
        hat.Add("@usercode", usercode);
        bindPopupList(cbl_HeaderPop, cb_HeaderPop, txt_HeaderPop, "Header", "SELECT distinct HeaderPK,HeaderName FROM FM_HeaderMaster H,FS_HeaderPrivilage P WHERE H.HeaderPK = P.HeaderFK AND P.CollegeCode = H.CollegeCode AND P.UserCode = @usercode AND H.CollegeCode = @collegecode and hd_Miscellaneous='1'", hat, "HeaderName", "HeaderPK");
    }

    public void ledgerbind()
    {
        Hashtable hat = new Hashtable();
        hat.Add("@usercode", usercode);
        string headers = sqlInList(GetSelectedItemsValueList(cbl_HeaderPop), hat);
        bindPopupList(cbl_ledgerpop, cb_ledgerpop, txt_Ledgerpop, "Ledger", "SELECT LedgerPK,LedgerName FROM FM_LedgerMaster L,FS_LedgerPrivilage P WHERE L.LedgerPK = P.LedgerFK AND P.CollegeCode = L.CollegeCode and L.LedgerMode=0 AND P.UserCode = @usercode AND L.CollegeCode = @collegecode and L.HeaderFK in (" + headers + ") order by case when L.Priority is null then 1 else 0 end, L.Priority", hat, "LedgerName", "LedgerPK");
    }

    /// <summary>
    /// Rebinding ledgers after any header change resets the ledger list to all selected, discarding
    /// earlier ledger picks.
    /// </summary>
    protected void cb_HeaderPop_ChekedChange(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_HeaderPop, cb_HeaderPop, txt_HeaderPop, "Header");
        ledgerbind();
    }

    /// <summary>
    /// Same flow as the select-all box: update the header text, then rebuild the ledgers from the
    /// new header selection.
    /// </summary>
    protected void cbl_HeaderPop_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_HeaderPop, cb_HeaderPop, txt_HeaderPop, "Header");
        ledgerbind();
    }

    protected void cb_ledgerpop_ChekedChange(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_ledgerpop, cb_ledgerpop, txt_Ledgerpop, "Ledger");
    }

    protected void cbl_ledgerpop_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_ledgerpop, cb_ledgerpop, txt_Ledgerpop, "Ledger");
    }

    protected void cb_semAddFee_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_semAddFee, cb_semAddFee, txt_Addfeesem, "Semester/Year");
    }

    protected void cbl_semAddFee_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_semAddFee, cb_semAddFee, txt_Addfeesem, "Semester/Year");
    }

    protected void cbsemadd_CheckedChanged(object sender, EventArgs e)
    {
        // The label comes from ViewState["name"]; when it is unset, Convert.ToString gives an
        // empty label.
        CallCheckBoxChangedEvent(cblsemadd, cbsemadd, txtsemadd, Convert.ToString(this.ViewState["name"]));
    }

    protected void cblsemadd_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cblsemadd, cbsemadd, txtsemadd, Convert.ToString(this.ViewState["name"]));
    }

    /// <summary>
    /// Header or Ledger search: the page method GetLegerName suggests that kind, ledgers only of the selected headers
    /// </summary>
    protected void setSearchHeaders()
    {
        // Index 0 means headers and 1 means ledgers. Both values go into static fields that the
        // GetLegerName page method reads, so they must be set before the user types into
        // txt_ledgeSearch.
        ledgerorheader = ddl_ledgeSearch.SelectedIndex;
        srchSelHead = GetSelectedItemsValue(cbl_HeaderPop);
        txt_ledgeSearch.Text = string.Empty;
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }

    /// <summary>
    /// selects the searched header or ledger, then lists the selected ledgers in grid_HeaderLedger for their amounts
    /// </summary>
    protected void btn_ledgesearch_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty search keeps the current selection and only rebuilds the grid below.
            string search_key = txt_ledgeSearch.Text.Trim();
            if (search_key != "")
            {
                CheckBoxList cblSearch = ddl_ledgeSearch.SelectedIndex == 0 ? cbl_HeaderPop : cbl_ledgerpop;
                for (int i = 0; i < cblSearch.Items.Count; i++)
                {
                    // Exact text match: the matching item is selected and every other item is
                    // cleared, so a key that matches nothing leaves the list unselected.
                    cblSearch.Items[i].Selected = cblSearch.Items[i].Text == search_key;
                }
                if (ddl_ledgeSearch.SelectedIndex == 0)
                {
                    // A header hit rebinds the ledgers, selecting every ledger of that header; a
                    // ledger hit keeps just that one ledger.
                    cbl_HeaderPop_SelectedIndexChanged(sender, e);
                }
                else
                {
                    cbl_ledgerpop_SelectedIndexChanged(sender, e);
                }
            }
            Hashtable hat = new Hashtable();
            // The grid always reflects the current ledger selection; with none selected, the list
            // is only ''.
            string ledgers = sqlInList(GetSelectedItemsValueList(cbl_ledgerpop), hat);
            grid_HeaderLedger.DataSource = d2.select_method("select HeaderPK,HeaderName,LedgerPK,LedgerName from FM_HeaderMaster h,FM_LedgerMaster l where h.HeaderPK=l.HeaderFK and l.LedgerPK in (" + ledgers + ") order by case when l.Priority is null then 1 else 0 end, l.Priority", hat, "Text");
            grid_HeaderLedger.DataBind();
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
        // Kept outside the try, so the popup stays open even when the search failed.
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }

    protected void grid_HeaderLedger_OnDataBound(object sender, EventArgs e)
    {
        // Save and exit are offered only when at least one ledger row was bound.
        btn_ledgersave.Visible = grid_HeaderLedger.Rows.Count > 0;
        btn_ledgerExit.Visible = grid_HeaderLedger.Rows.Count > 0;
    }

    protected void rblCommInv_Indexchanged(object sender, EventArgs e)
    {
        // Index 0 shows the common panel and 1 the inventory panel; with nothing selected, both
        // are hidden.
        pnlCommonLedger.Visible = rblCommInv.SelectedIndex == 0;
        pnlInventLedger.Visible = rblCommInv.SelectedIndex == 1;
        if (pnlInventLedger.Visible)
        {
            ledgerbindInv();
            itemStoreBindInv();
            // The inventory ledger and store lists are bound first, then the store change handler
            // runs on that fresh store list.
            ddlStoreInv_Indexchange(sender, e);
        }
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }

    protected void imagebtnpopLedgerclose_Click(object sender, EventArgs e)
    {
        div_HeaderLed.Attributes.Add("Style", "display:none;");
    }

    protected void imagebtnpopGridclose_Click(object sender, EventArgs e)
    {
        div_cash.Visible = false;
    }

    #endregion

    #region student lookup

    protected void bindType()
    {
        // Stream stays unchanged if the query failed; otherwise it is enabled only when some type
        // exists.
        if (bindCollegeList(ddl_strm, "select distinct type from Course where college_code=@collegecode and isnull(type,'')<>''", new Hashtable(), "type", "type"))
        {
            ddl_strm.Enabled = ddl_strm.Items.Count > 0;
        }
    }

    protected void bindbatch1()
    {
        bindCollegeList(ddl_batch1, "select distinct Batch_Year from Registration where college_code=@collegecode order by Batch_Year desc", new Hashtable(), "Batch_Year", "Batch_Year");
    }

    protected void binddegree2()
    {
        bindPopupList(cbl_degree2, cb_degree2, txt_degree2, "Degree", "select distinct c.Course_Id,c.Course_Name from Degree d,Course c where d.Course_Id=c.Course_Id and d.college_code=@collegecode", new Hashtable(), "Course_Name", "Course_Id");
    }

    protected void bindbranch1()
    {
        bindPopupList(cbl_branch2, cb_branch2, txt_branch2, "Branch", "select d.Degree_Code,dt.Dept_Name from Degree d,Department dt where d.Dept_Code=dt.Dept_Code and d.college_code=@collegecode", new Hashtable(), "Dept_Name", "Degree_Code");
    }

    protected void bindsec2()
    {
        bindPopupList(cbl_sec2, cb_sec2, txt_sec2, "Section", "select distinct sections from Registration where college_code=@collegecode and isnull(sections,'')<>''", new Hashtable(), "sections", "sections");
    }

    protected void cb_degree2_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_degree2, cb_degree2, txt_degree2, "Degree");
    }

    protected void cbl_degree2_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_degree2, cb_degree2, txt_degree2, "Degree");
    }

    protected void cb_branch2_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_branch2, cb_branch2, txt_branch2, "Branch");
    }

    protected void cbl_branch2_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_branch2, cb_branch2, txt_branch2, "Branch");
    }

    protected void cb_sec2_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_sec2, cb_sec2, txt_sec2, "Section");
    }

    protected void cbl_sec2_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_sec2, cb_sec2, txt_sec2, "Section");
    }

    /// <summary>
    /// the students of the chosen batch, stream, degrees, branches and sections (and number) in Fpspread1: row 0 selects all;
    /// S.No (app no), select, the admission no (the application no when App No is chosen), roll, reg and smart card no, name, degree (app no)
    /// </summary>
    protected void btn_go_Click(object sender, EventArgs e)
    {
        try
        {
            // @collegecode and @batch are added first, so the "in" parameters here start at @in2.
            Hashtable hat = new Hashtable();
            hat.Add("@collegecode", collegecode1);
            hat.Add("@batch", ddl_batch1.SelectedValue);
            // In application-number mode (chosedmode 3) the second column is the application form
            // number; otherwise it is the admission number. The header text below follows the same
            // rule.
            string sql = "select r.App_No," + (chosedmode == 3 ? "a.app_formno" : "r.Roll_Admit") + ",r.Roll_No,r.Reg_No,r.smart_serial_no,r.Stud_Name,c.Course_Name+'-'+dt.Dept_Name as Degree from Registration r,applyn a,Degree d,Department dt,Course c where r.App_No=a.app_no and r.degree_code=d.Degree_Code and d.Dept_Code=dt.Dept_Code and d.Course_Id=c.Course_Id and r.college_code=@collegecode and r.Batch_Year=@batch";
            // Degree and branch filters are always applied; an empty selection leaves each list as
            // only ''.
            sql = sql + " and d.Course_Id in (" + sqlInList(GetSelectedItemsValueList(cbl_degree2), hat) + ") and r.degree_code in (" + sqlInList(GetSelectedItemsValueList(cbl_branch2), hat) + ")";
            if (ddl_strm.Enabled == true && ddl_strm.Items.Count > 0)
            {
                hat.Add("@stream", ddl_strm.SelectedValue);
                sql = sql + " and c.type=@stream";
            }
            // The section filter is skipped only when the college has no sections; sections exist
            // but none chosen still filters by ''.
            if (cbl_sec2.Items.Count > 0)
            {
                sql = sql + " and r.sections in (" + sqlInList(GetSelectedItemsValueList(cbl_sec2), hat) + ")";
            }
            if (txt_rollno3.Text.Trim() != "")
            {
                // Prefix match on whichever student number studentNoColumn picks; "21" matches
                // every number starting with 21.
                hat.Add("@rollno", txt_rollno3.Text.Trim() + "%");
                sql = sql + " and " + studentNoColumn() + " like @rollno";
            }
            DataSet dsStud = d2.select_method(sql + " order by r.Roll_No", hat, "Text");
            bool found = dsStud.Tables.Count > 0 && dsStud.Tables[0].Rows.Count > 0;
            FarPoint.Web.Spread.SheetView sheet = Fpspread1.Sheets[0];
            string[] header = { "S.No", "Select", chosedmode == 3 ? "App No" : "Admission No", "Roll No", "Reg No", "Smart Card No", "Student Name", "Degree" };
            sheet.ColumnCount = header.Length;
            // Row 0 is the select-all row with no student data, so three students give four rows,
            // and no rows at all when nothing matched.
            sheet.RowCount = found ? dsStud.Tables[0].Rows.Count + 1 : 0;
            for (int col = 0; col < header.Length; col++)
            {
                sheet.ColumnHeader.Cells[0, col].Text = header[col];
            }
            for (int r = 0; r < sheet.RowCount; r++)
            {
                sheet.Cells[r, 1].CellType = new FarPoint.Web.Spread.CheckBoxCellType();
                sheet.Cells[r, 1].Value = 0;
                if (r > 0)
                {
                    sheet.Cells[r, 0].Text = Convert.ToString(r);
                    sheet.Cells[r, 0].Tag = Convert.ToString(dsStud.Tables[0].Rows[r - 1]["App_No"]);
                    // Grid column col shows query column col-1 (query column 0 is App_No, kept as
                    // a tag), so column 2 gets the admission or application number and column 7
                    // gets Degree.
                    for (int col = 2; col < header.Length; col++)
                    {
                        sheet.Cells[r, col].Text = Convert.ToString(dsStud.Tables[0].Rows[r - 1][col - 1]);
                    }
                    // The degree cell carries the same App_No tag as the S.No cell.
                    sheet.Cells[r, 7].Tag = sheet.Cells[r, 0].Tag;
                }
            }
            // Clears the active cell so no student row starts highlighted.
            sheet.ActiveRow = -1;
            sheet.ActiveColumn = -1;
            Fpspread1.Visible = found;
            btn_studOK.Visible = found;
            btn_exitstud.Visible = found;
            // The message text is always set; only its visibility depends on the result.
            lbl_errormsg.Text = "No Records Found";
            lbl_errormsg.Visible = !found;
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    #endregion

    #region helpers

    /// <summary>
    /// binds a list with the college's rows of sql (@collegecode); false when the query failed
    /// </summary>
    private bool bindCollegeList(ListControl list, string sql, Hashtable hat, string textField, string valueField)
    {
        try
        {
            // Cleared before querying, so a failed query leaves the list empty instead of stale.
            list.Items.Clear();
            // Adds @collegecode to the caller's table; a table that already holds it makes
            // Hashtable.Add throw, which is reported and returns false.
            hat.Add("@collegecode", collegecode1);
            DataSet dsList = d2.select_method(sql, hat, "Text");
            if (dsList.Tables.Count > 0)
            {
                list.DataSource = dsList;
                list.DataTextField = textField;
                list.DataValueField = valueField;
                list.DataBind();
            }
            // True also when the result has no table; the list then stays empty.
            return true;
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
            return false;
        }
    }

    /// <summary>
    /// binds a check list picker with the college's rows of sql, all selected, and shows the count in its text box
    /// </summary>
    private void bindPopupList(CheckBoxList cbl, CheckBox cb, TextBox tb, string dispString, string sql, Hashtable hat, string textField, string valueField)
    {
        if (bindCollegeList(cbl, sql, hat, textField, valueField))
        {
            // Checking the select-all box and then running its handler selects every bound item
            // and updates the text box; this happens only when the bind succeeded.
            cb.Checked = true;
            CallCheckBoxChangedEvent(cbl, cb, tb, dispString);
        }
    }

    /// <summary>
    /// the parameters of an "in (...)" list, one for each value; '' keeps an empty list valid
    /// </summary>
    private static string sqlInList(List<string> values, Hashtable hat)
    {
        // Starts with '' so an empty list still gives valid SQL, "in ('')".
        string list = "''";
        foreach (string value in values)
        {
            // The parameter number is taken from hat.Count before the Add, so names never repeat
            // within one table: with two entries already present, values a and b become @in2 and
            // @in3.
            list = list + ",@in" + hat.Count;
            hat.Add("@in" + hat.Count, value);
        }
        return list;
    }

    /// <summary>
    /// the student number that rbl_rollno chose (chosedmode)
    /// </summary>
    private static string studentNoColumn()
    {
        // 1 means register number, 2 admission number, 3 application form number; any other mode
        // uses the roll number.
        switch (chosedmode)
        {
            case 1:
                return "r.Reg_No";
            case 2:
                return "r.Roll_Admit";
            case 3:
                return "a.app_formno";
            default:
                return "r.Roll_No";
        }
    }

    /// <summary>
    /// first column of the rows of a page method's query, with @prefix (the typed text) and @collegecode bound
    /// </summary>
    private static List<string> getNameList(string query, string prefixText, Hashtable hat)
    {
        List<string> names = new List<string>();
        try
        {
            // The trailing % makes the match a starts-with search on the typed text.
            hat.Add("@prefix", Convert.ToString(prefixText) + "%");
            hat.Add("@collegecode", collegecodestat);
            // Any failure is swallowed and returns an empty suggestion list.
            names = new WebService().Getname(query, hat);
        }
        catch
        {
        }
        return names;
    }

    private static List<string> getNameList(string query, string prefixText)
    {
        return getNameList(query, prefixText, new Hashtable());
    }

    #endregion

    #region page methods

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> Getrno(string prefixText)
    {
        string column = studentNoColumn();
        // Default suggestions come from Registration and are capped at 100.
        string query = " select top 100 " + column + " from Registration r where r.college_code=@collegecode and " + column + " like @prefix order by " + column;
        if (chosedmode == 3)
        {
            // Index 0 requires confirmation, 1 also requires selection, 2 also requires admission;
            // e.g. a value of 1 adds "a.isconfirm=1 and a.selection_status=1". A value of 3 or
            // more adds no filter.
            string[] shortlisted_admitted_query = { " and a.isconfirm=1", " and a.isconfirm=1 and a.selection_status=1", " and a.isconfirm=1 and a.selection_status=1 and a.admission_status=1" };
            byte shortlisted_admitted_record = statStudentAppliedShorlistAdmit();
            // Application-number mode replaces the Registration query with one on applyn alone.
            query = " select top 100 a.app_formno from applyn a where a.college_code=@collegecode and a.app_formno like @prefix" + (shortlisted_admitted_record < 3 ? shortlisted_admitted_query[shortlisted_admitted_record] : "") + " order by a.app_formno";
        }
        return getNameList(query, prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetName(string prefixText)
    {
        // Each suggestion joins name, batch, course, department and roll number with '-' so
        // students with the same name can be told apart.
        return getNameList(" select top 100 r.Stud_Name+'-'+convert(varchar(10),r.Batch_Year)+'-'+c.Course_Name+'-'+dt.Dept_Name+'-'+r.Roll_No from Registration r,Degree d,Department dt,Course c where r.degree_code=d.Degree_Code and d.Dept_Code=dt.Dept_Code and d.Course_Id=c.Course_Id and r.college_code=@collegecode and r.Stud_Name like @prefix order by r.Stud_Name", prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetMblno(string prefixText)
    {
        // Shows the father's mobile followed by the student number. In mode 3 that number is
        // a.app_formno, so applyn is queried alone; otherwise Registration r is joined for the r
        // column.
        return getNameList(" select top 100 a.parentF_Mobile+'-'+" + studentNoColumn() + " from applyn a" + (chosedmode == 3 ? " where" : ",Registration r where a.app_no=r.App_No and") + " a.college_code=@collegecode and a.parentF_Mobile like @prefix order by a.parentF_Mobile", prefixText);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetLegerName(string prefixText)
    {
        Hashtable hat = new Hashtable();
        // @usercode is added first, so the header parameters here are numbered from @in1.
        hat.Add("@usercode", usercodestat);
        string query = " select distinct HeaderName from FM_HeaderMaster H,FS_HeaderPrivilage P where H.HeaderPK = P.HeaderFK AND P.CollegeCode = H.CollegeCode AND P.UserCode = @usercode AND H.CollegeCode = @collegecode and hd_Miscellaneous='1' and HeaderName like @prefix order by HeaderName";
        // Reads the mode saved by setSearchHeaders: 1 suggests ledgers, any other value suggests
        // headers.
        if (ledgerorheader == 1)
        {
            query = " select distinct LedgerName from FM_LedgerMaster L,FS_LedgerPrivilage P where L.LedgerPK = P.LedgerFK AND P.CollegeCode = L.CollegeCode and L.LedgerMode=0 AND P.UserCode = @usercode AND L.CollegeCode = @collegecode and LedgerName like @prefix";
            if (srchSelHead != "")
            {
                // srchSelHead is split on commas into one parameter per header; when it is empty,
                // ledgers of every permitted header are suggested.
                query = query + " and L.HeaderFK in (" + sqlInList(new List<string>(srchSelHead.Split(',')), hat) + ")";
            }
            // The ordering is appended last so it follows the optional header filter.
            query = query + " order by LedgerName";
        }
        return getNameList(query, prefixText, hat);
    }

    #endregion
}
