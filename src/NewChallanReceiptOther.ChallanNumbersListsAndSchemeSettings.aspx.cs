/*
 * Builds numbers and labels for the challan receipt page and holds small helpers for its controls
 * and settings. Receipt, challan, vendor and admission numbers are all formed the same way. A
 * prefix and a start or last-used number are read from a settings table, the numeric part is
 * incremented where a previous value exists, and the result is left-padded with zeros to a
 * configured width. Many methods read a one-value switch from New_InsSettings or Master_Settings
 * for the current user, often also for collegecode1, and compare it to "1". The checkbox-list
 * helpers turn selections into comma lists for IN clauses or into captions, and the scheme
 * handlers show and hide the related panels; most methods swallow exceptions and return an empty
 * or default value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Header wise receipt no
    /// <summary>
    /// Returns prefix plus zero-padded start number from the header-wise code settings. It returns
    /// an empty string when the selected headers do not map to exactly one settings group, when the
    /// header option is not the second choice, or on any error. Example: prefix RC, start 45, size
    /// 5 gives RC00045.
    /// </summary>
    string getHeaderwiseReceiptNo()
    {
        string rcptno = string.Empty;
        int i_rcptno = 0;
        string rcpt_perfix = string.Empty;

        // Both labels are cleared first so a skipped or failed lookup never leaves a value from an
        // earlier call.
        lblaccid.Text = "";
        lstrcpt.Text = "";
        try
        {
            i_rcptno = 0;
            string selRcptSPos = string.Empty;

            // Unquoted comma list, so the header values go straight into the numeric IN clause
            // below.
            string selected_headers = GetSelectedItemsValue(cbl_grpheader);
            string finYearId = dataAccess.getCurrentFinanceYear(usercode, collegecode1);
            DataSet dsHead = dataAccess.select_method_wo_parameter("select distinct HeaderSettingFk from FM_HeaderFinCodeSettingsDet hs,FM_HeaderFinCodeSettings s where s.HeaderSettingPK=hs.HeaderSettingFK and HeaderFK in (" + selected_headers + ") and CollegeCode=" + collegecode1 + " and FinyearFK=" + finYearId + "", "Text");
            // Receipt numbering is header-wise only when all selected headers share one settings
            // group; several groups or none fall through to the empty result.
            if (dsHead.Tables.Count > 0 && dsHead.Tables[0].Rows.Count == 1)
            {
                if (rbl_headerselect.SelectedIndex == 1)
                {
                    string headerwisesetting = "select * from FM_HeaderFinCodeSettings where HeaderSettingPK =" + Convert.ToString(dsHead.Tables[0].Rows[0][0]) + " and FinyearFK=" + finYearId + " and CollegeCode=" + collegecode1 + " ";
                    DataSet headerwisecodeset = new DataSet();
                    headerwisecodeset = dataAccess.select_method_wo_parameter(headerwisesetting, "Text");
                    if (headerwisecodeset.Tables.Count > 0 && headerwisecodeset.Tables[0].Rows.Count > 0)
                    {
                        selRcptSPos = Convert.ToString(headerwisecodeset.Tables[0].Rows[0]["RcptStNo"]);
                        if (selRcptSPos != "")
                        {
                            // An empty start number leaves the counter at 0.
                            i_rcptno = Convert.ToInt32(selRcptSPos);
                        }
                        rcpt_perfix = Convert.ToString(headerwisecodeset.Tables[0].Rows[0]["RcptAcr"]);
                        int rcpt_perfix_size = Convert.ToInt32(headerwisecodeset.Tables[0].Rows[0]["Rcptsize"]);

                        string rcptno_val = i_rcptno.ToString();

                        // Pads only when the number is shorter than the width, one zero per pass
                        // until the lengths match; a longer number is used as is and never cut.
                        if (rcpt_perfix_size != rcptno_val.Length && rcpt_perfix_size > rcptno_val.Length)
                        {
                            while (rcpt_perfix_size != rcptno_val.Length)
                            {
                                rcptno_val = "0" + rcptno_val;
                            }
                        }
                        rcptno = rcpt_perfix + rcptno_val;

                        // Keeps the bare start number, without prefix or padding, in the label for
                        // later use.
                        lstrcpt.Text = Convert.ToString(i_rcptno);
                    }
                }
            }
            return rcptno;
        }
        catch (Exception ex)
        {

            return rcptno;

        }

    }
    #endregion

    #region Challan no generation
    /// <summary>
    /// Forms the next challan number from the newest common (IsHeader=0) code settings row for the
    /// current finance year and college: prefix plus start number padded to the configured size.
    /// Example: prefix CH, start 7, size 4 gives CH0007. Returns an empty string when no row exists
    /// or an error occurs.
    /// </summary>
    public string generateChallanNo()
    {
        string challanNO = string.Empty;
        int ChlNo = 0;
        string Chl_perfix, Chl_sno, finYearId;
        DataSet dssetins;
        int Chl_sno_size;
        string ChlNoGenerate;
        try
        {
            ChlNo = 0;
            Chl_perfix = string.Empty;
            Chl_sno = string.Empty;
            finYearId = dataAccess.getCurrentFinanceYear(usercode, collegecode1);
            string lastAccountId = "";
            // The subquery picks the row with the latest FromDate, so when several rows exist for
            // the year the most recent wins; the two lookups below repeat this filter to read the
            // prefix and size from that same row.
            string parSql = "SELECT ChallanStNo from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + finYearId +
                " and CollegeCode=" + collegecode1 +
                " and FromDate = (select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + finYearId +
                " and CollegeCode=" + collegecode1 + ")";

            dssetins = new DataSet();
            dssetins = dataAccess.select_method_wo_parameter(parSql, "Text");
            // The table is indexed without first checking that it exists; any exception here or in
            // the conversions ends in the catch with an empty result.
            if (dssetins.Tables[0].Rows.Count > 0)
            {

                Chl_sno = Convert.ToString(dssetins.Tables[0].Rows[0][0]);
                if (Chl_sno != "")
                {
                    ChlNo = Convert.ToInt32(Chl_sno);
                }

                Chl_perfix = dataAccess.GetFunction("SELECT ChallanAcr from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + finYearId + " and CollegeCode=" + collegecode1 + " and FromDate = (select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + finYearId + " and CollegeCode=" + collegecode1 + ")");
                Chl_sno_size = Convert.ToInt32(dataAccess.GetFunction("SELECT  ChallanSize from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + finYearId + " and CollegeCode=" + collegecode1 + " and FromDate = (select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=" + finYearId + " and CollegeCode=" + collegecode1 + ")"));
                ChlNoGenerate = ChlNo.ToString();
                if (Chl_sno_size != ChlNoGenerate.Length && Chl_sno_size > ChlNoGenerate.Length)
                {
                    while (Chl_sno_size != ChlNoGenerate.Length)
                    {
                        ChlNoGenerate = "0" + ChlNoGenerate;
                    }
                }
                challanNO = Chl_perfix + ChlNoGenerate;
                // The session values are set only on success; lastCHlNO holds the bare start
                // number, and lastAccId is always an empty string here.
                Session["lastAccId"] = lastAccountId;
                Session["lastCHlNO"] = ChlNo;
               
            }
            return challanNO;
        }
        catch (Exception ex)
        {
          
            return challanNO;
        }
    }
    #endregion 

    #region Vendor code generation
    /// <summary>
    /// Produces the next vendor code. When codes starting with the configured acronym already
    /// exist, it takes the top one, increments its numeric tail and keeps its width. When none
    /// exist, it pads the configured start number to the configured size. Any failure, including a
    /// non-numeric tail, returns an empty string.
    /// </summary>
    public string generateVendorCode()
    {
        string retval = string.Empty;
        try
        {
            // Only the newest settings row by startdate is used.
            string select = "select VenAcr,VenStNo,VenSize  from IM_CodeSettings  order by startdate desc";
            dataSet = dataAccess.select_method_wo_parameter(select, "Text");
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                string VenAcr = Convert.ToString(dataSet.Tables[0].Rows[0]["VenAcr"]);
                string VenStNo = Convert.ToString(dataSet.Tables[0].Rows[0]["VenStNo"]);
                string VenSize = Convert.ToString(dataSet.Tables[0].Rows[0]["VenSize"]);

                // Both acronym and start number must be non-blank, otherwise the result stays
                // empty.
                if (VenAcr.Trim() != "" && VenStNo.Trim() != "")
                {
                    select = " select distinct top (1) VendorCode  from CO_VendorMaster where VendorCode like '" + Convert.ToString(VenAcr) + "%' order by VendorCode desc";
                    dataSet.Clear();
                    dataSet = dataAccess.select_method_wo_parameter(select, "Text");

                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        string venCode = Convert.ToString(dataSet.Tables[0].Rows[0]["VendorCode"]);

                        string removeAcr = Convert.ToString(VenAcr);
                        int len = removeAcr.Length;
                        // Strips as many leading characters as the acronym has, leaving the
                        // numeric tail.
                        venCode = venCode.Remove(0, len);
                        int OldLen = Convert.ToString(venCode).Length;

                        string getCurValue = Convert.ToString(Convert.ToInt32(venCode) + 1);
                        len = Convert.ToString(getCurValue).Length;
                        // OldLen becomes the number of zeros needed to keep the old width.
                        // Example: acronym VEN and top code VEN0099 give tail 0099 of length 4;
                        // plus one is 100 of length 3, so one zero is added and the result is
                        // VEN0100.
                        OldLen = OldLen - len;
                        if (OldLen == 2)
                            retval = "00" + getCurValue;
                        else if (OldLen == 1)
                            retval = "0" + getCurValue;
                        else if (OldLen == 3)
                            retval = "000" + getCurValue;
                        else if (OldLen == 4)
                            retval = "0000" + getCurValue;
                        else if (OldLen == 5)
                            retval = "00000" + getCurValue;
                        else if (OldLen == 6)
                            retval = "000000" + getCurValue;
                        else
                            retval = Convert.ToString(getCurValue);

                        // A gap of 0, above 6, or negative when the tail grows a digit, adds no
                        // zeros before the acronym is put back.
                        if (retval.Trim() != "")
                        {
                            retval = removeAcr + retval;
                        }
                    }
                    else
                    {
                        int le = VenStNo.Length;
                        int VSize = Convert.ToInt32(VenSize);

                        // Example for the first code: acronym VEN, start 1, size 4 gives three
                        // zeros and VEN0001; a gap outside 1 to 6 leaves the start number
                        // unpadded.
                        int zeroCount = VSize - le;
                        if (zeroCount == 2)
                            retval = "00" + VenStNo;
                        else if (zeroCount == 1)
                            retval = "0" + VenStNo;
                        else if (zeroCount == 3)
                            retval = "000" + VenStNo;
                        else if (zeroCount == 4)
                            retval = "0000" + VenStNo;
                        else if (zeroCount == 5)
                            retval = "00000" + VenStNo;
                        else if (zeroCount == 6)
                            retval = "000000" + VenStNo;
                        else
                            retval = Convert.ToString(VenStNo);

                        retval = Convert.ToString(VenAcr) + Convert.ToString(retval);
                    }
                }
            }
        }
        catch
        {
            retval = string.Empty;
        }
        return retval;
    }
    #endregion

    #region Get all selected items separated by commas
    /// <summary>
    /// get comma separated all selected values from checkbox list
    /// </summary>
    /// <param name="cblSelected"></param>
    /// <returns></returns>
    private string GetSelectedItemsValue(System.Web.UI.WebControls.CheckBoxList cblSelected)
    {
        // Joins selected values with plain commas, for numeric IN lists; nothing selected gives an
        // empty string, and any error clears the partial result.
        StringBuilder sbSelected = new StringBuilder();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    if (sbSelected.Length == 0)
                    {
                        sbSelected.Append(Convert.ToString(cblSelected.Items[i].Value));
                    }
                    else
                    {
                        sbSelected.Append("," + Convert.ToString(cblSelected.Items[i].Value));
                    }
                }
            }
        }
        catch
        {
            sbSelected.Clear();
        }
        return sbSelected.ToString();
    }

    /// <summary>
    /// get comma separated all selected values from checkboxlist as one with ''
    /// </summary>
    /// <param name="cblSelected"></param>
    /// <returns></returns>
    private string GetSelectedItemsValueAsString(System.Web.UI.WebControls.CheckBoxList cblSelected)
    {
        StringBuilder sbSelected = new StringBuilder();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    if (sbSelected.Length == 0)
                    {
                        sbSelected.Append(Convert.ToString(cblSelected.Items[i].Value));
                    }
                    else
                    {
                        // The separator closes and reopens a quote, so the caller must add the
                        // outer quotes: values a and b give a','b, which becomes 'a','b' once
                        // wrapped.
                        sbSelected.Append("','" + Convert.ToString(cblSelected.Items[i].Value));
                    }
                }
            }
        }
        catch
        {
            sbSelected.Clear();
        }
        return sbSelected.ToString();
    }

    /// <summary>
    /// Same quoted-list form as the value variant above, but built from the item texts.
    /// </summary>
    private string GetSelectedItemsText(System.Web.UI.WebControls.CheckBoxList cblSelected)
    {
        StringBuilder sbSelected = new StringBuilder();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    if (sbSelected.Length == 0)
                    {
                        sbSelected.Append(Convert.ToString(cblSelected.Items[i].Text));
                    }
                    else
                    {
                        sbSelected.Append("','" + Convert.ToString(cblSelected.Items[i].Text));
                    }
                }
            }
        }
        catch
        {
            sbSelected.Clear();
        }
        return sbSelected.ToString();
    }

    /// <summary>
    /// get a list of all selected values from checkbox list
    /// </summary>
    /// <param name="cblSelected"></param>
    /// <returns></returns>
    private List<string> GetSelectedItemsValueList(System.Web.UI.WebControls.CheckBoxList cblSelected)
    {
        // Returns the selected values as separate entries, so no quoting or joining is involved;
        // an error returns an empty list.
        List<string> lstSelected = new List<string>();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    lstSelected.Add(cblSelected.Items[i].Value);
                }
            }
        }
        catch
        {
            lstSelected.Clear();
        }
        return lstSelected;
    }

    private List<string> GetSelectedItemsTextList(System.Web.UI.WebControls.CheckBoxList cblSelected)
    {
        List<string> lstSelected = new List<string>();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    lstSelected.Add(cblSelected.Items[i].Text);
                }
            }
        }
        catch
        {
            lstSelected.Clear();
        }
        return lstSelected;
    }

    /// <summary>
    /// Collects every item's value regardless of selection.
    /// </summary>
    private List<string> GetItemsValueList(System.Web.UI.WebControls.CheckBoxList cblItems)
    {
        List<string> lstSelected = new List<string>();
        try
        {
            for (int i = 0; i < cblItems.Items.Count; i++)
            {
               lstSelected.Add(cblItems.Items[i].Value);
            }
        }
        catch
        {
            lstSelected.Clear();
        }
        return lstSelected;
    }

    /// <summary>
    /// Handler body for a select-all checkbox: ticking selects every item and adds the item count
    /// to the caption, unticking clears every item and shows the bare caption. Example: caption
    /// Header with 5 items shows Header(5).
    /// </summary>
    private void CallCheckBoxChangedEvent(System.Web.UI.WebControls.CheckBoxList cbl, System.Web.UI.WebControls.CheckBox cb, System.Web.UI.WebControls.TextBox tb, string dispString)
    {
        try
        {
            tb.Text = dispString;
            if (cb.Checked == true)
            {
                for (int i = 0; i < cbl.Items.Count; i++)
                {
                    cbl.Items[i].Selected = true;
                }
                tb.Text = dispString + "(" + cbl.Items.Count + ")";
            }
            else
            {
                for (int i = 0; i < cbl.Items.Count; i++)
                {
                    cbl.Items[i].Selected = false;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Handler body for a change inside the list: it recounts the selected items, always shows the
    /// count, even (0), and ticks the select-all box only when every item is selected. An empty
    /// list counts as all selected, so the box ends ticked.
    /// </summary>
    private void CallCheckBoxListChangedEvent(System.Web.UI.WebControls.CheckBoxList cbl, System.Web.UI.WebControls.CheckBox cb, System.Web.UI.WebControls.TextBox tb, string dispString)
    {
        try
        {
            // The box is reset first so it ends unticked unless the full-count test below passes.
            cb.Checked = false;
            tb.Text = dispString;
            int cout = 0;
            for (int i = 0; i < cbl.Items.Count; i++)
            {
                if (cbl.Items[i].Selected == true)
                {
                    cout++;
                }
            }
            tb.Text = dispString + "(" + cout + ")";
            if (cout == cbl.Items.Count)
            {
                cb.Checked = true;
            }

        }
        catch
        {
        }
    }

    #endregion

    #region Add logo in picture box
    /// <summary>
    /// Writes the college's two stored logos as 400x400 JPEG thumbnails under ~/FinanceLogo, named
    /// with the college code. Existing files are deleted first, so each call replaces them. A logo
    /// column that is null or not a byte array leaves no file for that side, and errors are
    /// ignored.
    /// </summary>
    private void createLogo(string collCode)
    {
        try
        {
            string logoDetails = "select logo1,logo2 from collinfo where college_code=" + collCode + "";
            DataSet dslogo = dataAccess.select_method_wo_parameter(logoDetails, "Text");
            if (dslogo.Tables.Count > 0 && dslogo.Tables[0].Rows.Count > 0)
            {
                #region Left Logo
                string studPhotoPath1 = Server.MapPath("~/FinanceLogo/Left_Logo" + collCode + ".jpeg");
                if (File.Exists(studPhotoPath1)) { File.Delete(studPhotoPath1); }
                if (!File.Exists(studPhotoPath1))
                {
                    MemoryStream memoryStream = new MemoryStream();
                    // The as-cast turns a null or non-binary value into an empty array, which
                    // skips the image step below.
                    byte[] file = dslogo.Tables[0].Rows[0]["logo1"] as byte[] ?? new byte[0];
                    memoryStream.Write(file, 0, file.Length);
                    if (file.Length > 0)
                    {
                        System.Drawing.Image img = System.Drawing.Image.FromStream(memoryStream, true, true);

                        System.Drawing.Image Thumb1 = img.GetThumbnailImage(400, 400, null, System.IntPtr.Zero);

                        Thumb1.Save(studPhotoPath1, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Thumb1.Dispose();
                        img.Dispose();
                    }
                    memoryStream.Dispose();
                    memoryStream.Close();
                }
                #endregion

                #region Right Logo
                studPhotoPath1 = Server.MapPath("~/FinanceLogo/Right_Logo" + collCode + ".jpeg");
                if (File.Exists(studPhotoPath1)) { File.Delete(studPhotoPath1); }
                if (!File.Exists(studPhotoPath1))
                {
                    MemoryStream memoryStream = new MemoryStream();
                    byte[] file = dslogo.Tables[0].Rows[0]["logo2"] as byte[] ?? new byte[0];
                    memoryStream.Write(file, 0, file.Length);
                    if (file.Length > 0)
                    {
                        System.Drawing.Image img = System.Drawing.Image.FromStream(memoryStream, true, true);

                        System.Drawing.Image Thumb1 = img.GetThumbnailImage(400, 400, null, System.IntPtr.Zero);

                        Thumb1.Save(studPhotoPath1, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Thumb1.Dispose();
                        img.Dispose();
                    }
                    memoryStream.Dispose();
                    memoryStream.Close();
                }
                #endregion
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion 

    #region getappno for app_formno
    /// <summary>
    /// Returns the trimmed app_no for the given form number within collegecode1; a null form number
    /// is searched as an empty string.
    /// </summary>
    string getAppNoFromApplyn(string app_formno)
    {
        string appNo = "0";
        
        appNo = dataAccess.GetFunction("select app_no from applyn where app_formno='" + (app_formno ?? string.Empty).Replace("'", "''") + "'  and college_code='" + collegecode1 + "' ").Trim();
        return appNo;
    }
    #endregion

    #region Shortlist and admit
    private byte StudentAppliedShorlistAdmit()
    {
        // The college filter follows the SQL line comment marker, so the lookup uses the user
        // only; a missing value or one that does not fit a byte yields 0.
        string sqlstr = "select LinkValue from New_InsSettings where LinkName='StudentAppliedShorlistAdmit' and user_code ='" + this.usercode + "' --and college_code ='" + collegecode1 + "'";
        byte status = 0;
        byte.TryParse(dataAccess.GetFunction(sqlstr.Trim()), out status);
        return status;
    }
     /// <summary>
     /// Static counterpart of the method above; it uses usercodestat and staticDataAccess so it can
     /// run without a page instance.
     /// </summary>
     static byte statStudentAppliedShorlistAdmit()
    {
        string sqlstr = "select LinkValue from New_InsSettings where LinkName='StudentAppliedShorlistAdmit' and user_code ='" + usercodestat + "' --and college_code ='" + collegecodestat + "'";
        byte status = 0;
        byte.TryParse(staticDataAccess.GetFunction(sqlstr.Trim()), out status);
        return status;
    }
    #endregion 

    #region display term settings
    /// <summary>
    /// Builds the period label for a challan from two user and college switches. With Fee Yearwise
    /// and term display both on, a numeric semester is paired with its partner: 3 gives
    /// romanLetter(3) &amp; romanLetter(4), and 4 gives the same pair. With Fee Yearwise on and
    /// term display off, the semester is first turned into a year by returnYearforSem. Otherwise
    /// the single semester is shown with a Term or Semester caption.
    /// </summary>
    string termDisplay(string cursem)
    {
        string display_or_no = dataAccess.GetFunction("select LinkValue from New_InsSettings where LinkName='DisplayTermForChallan' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ").Trim();
        string feeyearWise = dataAccess.GetFunction("select LinkValue from New_InsSettings where linkname = 'Fee Yearwise' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "'");
        if (feeyearWise.Trim() == "1")
        {
            if (display_or_no == "1")
            {
                try
                {
                    double year = Convert.ToDouble(cursem);
                    if (year % 2 == 1)
                    {
                        cursem = romanLetter(year.ToString()) + " & " + romanLetter((year + 1).ToString());
                    }
                    else
                    {
                        cursem = romanLetter((year - 1).ToString()) + " & " + romanLetter(year.ToString());
                    }
                }
                catch
                {

                }
                cursem = "Term : " + cursem;
            }
            else
            {
                cursem = "Year : " + romanLetter(returnYearforSem(cursem));
            }
        }
        else if (display_or_no == "1")
        {
            cursem = "Term : " + romanLetter(cursem);
        }
        else
        {
            cursem = "Semester : " + romanLetter(cursem);
        }
        return cursem;
    }
    #endregion 

    #region get recepts header from DailyTransaction
    /// <summary>
    /// get header for receipt display
    /// </summary>
    /// <param name="transcode"></param>
    /// <returns></returns>
    string recptHeader(string transcode)
    {
        // Joins the distinct header names linked to the transaction code with commas, in the order
        // the query returns them; no rows or an error give an empty string.
        string headers = string.Empty;
        try
        {

            DataSet dsHeader = new DataSet();
            dsHeader = dataAccess.select_method_wo_parameter("select distinct HeaderName from fm_headermaster h,ft_findailytransaction d where h.headerpk=d.headerfk and d.TransCode='" + (transcode ?? string.Empty).Replace("'", "''") + "'", "Text");
            if (dsHeader.Tables.Count > 0 && dsHeader.Tables[0].Rows.Count > 0)
            {
                StringBuilder sbHeaders = new StringBuilder();
                for (int i = 0; i < dsHeader.Tables[0].Rows.Count; i++)
                {
                    if (sbHeaders.Length == 0)
                    {
                        sbHeaders.Append(Convert.ToString(dsHeader.Tables[0].Rows[i][0]));
                    }
                    else
                    {
                        sbHeaders.Append("," + Convert.ToString(dsHeader.Tables[0].Rows[i][0]));
                    }
                }
                headers = sbHeaders.ToString();
            }
        }
        catch
        {
            headers = string.Empty;
        }
        return headers;
    }


    /// <summary>
    /// Joins the list entries with commas; an empty list gives an empty string, and a null list
    /// ends in the catch with the same result.
    /// </summary>
    string recptHeaderAl(ArrayList alHeaders)
    {
        string headers = string.Empty;
        try
        {
            if (alHeaders.Count > 0)
            {
                StringBuilder sbHeaders = new StringBuilder();
                for (int i = 0; i < alHeaders.Count; i++)
                {
                    if (sbHeaders.Length == 0)
                    {
                        sbHeaders.Append(Convert.ToString(alHeaders[i]));
                    }
                    else
                    {
                        sbHeaders.Append("," + Convert.ToString(alHeaders[i]));
                    }
                }
                headers = sbHeaders.ToString();
            }
        }
        catch
        {
            headers = string.Empty;
        }
        return headers;
    }

    #endregion

    #region get collegetype from table registration according to registration and admission
    string studentCollType(string appNo, bool reg)
    {
        // Reads the course type for the applicant, from registration when reg is true and from
        // applyn otherwise; a result of "0" is treated as not found and returns an empty string.
        string type = string.Empty;
        string collType;
        if (reg)
        {
            collType = dataAccess.GetFunction("select c.type from registration a,Degree d,course c where a.degree_code=d.degree_code and c.course_id=d.course_id and a.app_no='" + (appNo ?? string.Empty).Replace("'", "''") + "'").Trim();
        }
        else
        {
            collType = dataAccess.GetFunction("select c.type from applyn a,Degree d,course c where a.degree_code=d.degree_code and c.course_id=d.course_id and a.app_no='" + (appNo ?? string.Empty).Replace("'", "''") + "'").Trim();
        }
        if (collType != "0")
        {
            type = collType; 
        }
        return type;
    }

    #endregion

    #region Is an admission number should be generated from fee payment method
    /// <summary>
    /// admNoGenOnPayFee
    /// </summary>
    /// <param name="collegeCode"></param>
    /// <param name="userCode"></param>
    /// <param name="batch"></param>
    /// <returns></returns>
    private bool getAdmGenOnRcpt(string collegeCode, string userCode, ref string batch)
    {
        bool admno = false;
        try
        {
            // The setting holds a flag and a batch separated by a comma. Only a value with exactly
            // two parts and a leading 1 turns the feature on and copies the batch into the ref
            // parameter; otherwise batch keeps the caller's value and false is returned.
            string[] isEnab = dataAccess.GetFunction("select LinkValue from New_InsSettings where LinkName='AdmissionNoGenerateOnReceipt' and college_code ='" + collegeCode + "' and user_code='" + userCode + "' ").Trim().Split(',');
            if (isEnab.Length == 2)
            {
                if (isEnab[0] == "1")
                {
                    admno = true;
                    batch = isEnab[1];
                }
            }
        }
        catch
        {
        }
        return admno;
    }
    /// <summary>
    /// check whether the adm no is not generated
    /// </summary>
    /// <param name="appNo"></param>
    /// <returns></returns>
    private bool isAdmNoNotGenerated(string appNo,string batch, ref string app_formNo)
    {
        bool status = false;
        try
        {
            // Looks only at applicants whose is_enroll is not 2 for the given batch and
            // collegecode1; the returned string is kept in app_formNo even when the result is
            // false.
            app_formNo = dataAccess.GetFunction("select a.app_formno,a.app_no,a.batch_year from applyn a where isnull(a.is_enroll,0) <> '2' and a.app_no = '" + (appNo ?? string.Empty).Replace("'", "''") + "'  and a.batch_year='" + (batch ?? string.Empty).Replace("'", "''") + "'  and a.college_code='" + collegecode1 + "'").Trim();
            // Both empty and "0" mean no matching applicant.
            if (app_formNo != string.Empty && app_formNo != "0")
            {
                status = true;
            }
        }
        catch
        {
        }
        return status;
    }

    #endregion 

    #region Is collge wise Admission Rights
    protected double collegewiseapplicationRights()
    {
        // Returns the user's CollegewiseAdmissionNoRights value as a number, 0 when it does not
        // parse; generateAdmissionNo treats 1 as college-wide numbering.
        double isCollegeRights = 0;
        double.TryParse(Convert.ToString(dataAccess.GetFunction("select linkvalue from New_InsSettings where LinkName='CollegewiseAdmissionNoRights' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "'")), out isCollegeRights);
        return isCollegeRights;
    }

    #endregion 

    #region Admission No generation
    private string generateAdmissionNo(string collegecode, string degreecode, string ddl_batch)
    {
        // Forms the next admission number from the highest roll_admit among enrolled applicants
        // (is_enroll 2) for the batch. It strips the code prefix, adds one and pads to app_serial
        // digits. When no previous number exists, it falls back to the configured start value
        // padded the same way. An error returns an empty string.
        string admissionNo = "";
        try
        {
            // Maps a number of missing digits, 1 to 10, to that many zeros; a gap outside this
            // range finds no entry, and the null converts to an empty string, so no zeros are
            // added.
            Hashtable zeroValues = new Hashtable();
            zeroValues.Add(1, "0");
            zeroValues.Add(2, "00");
            zeroValues.Add(3, "000");
            zeroValues.Add(4, "0000");
            zeroValues.Add(5, "00000");
            zeroValues.Add(6, "000000");
            zeroValues.Add(7, "0000000");
            zeroValues.Add(8, "00000000");
            zeroValues.Add(9, "000000000");
            zeroValues.Add(10, "0000000000");

            bool seschange = false;
            string appCode = string.Empty;

            string qryAdmMax = string.Empty;
            // College-wide mode reads the code row marked iscollege for the batch and college;
            // otherwise the row is per degree, and the previous number must contain the degree's
            // code.
            if (collegewiseapplicationRights() == 1)
            {
                appCode = dataAccess.GetFunction("select appcode from code_generation where  batch_year='" + ddl_batch + "' and college_code='" + collegecode + "' and app_code_flag ='1' and isnull(iscollege,'0')='1'");
                if (appCode.Trim() == "0" || string.IsNullOrEmpty(appCode))
                {
                    string batchFrom = dataAccess.GetFunction("select app_startwith from code_generation where  batch_year='" + ddl_batch + "' and college_code='" + collegecode + "' and app_code_flag ='1' and isnull(iscollege,'0')='1'");
                    // Without a code prefix, only roll_admit values that are numeric and not below
                    // app_startwith are considered, so older numbers under the start do not drive
                    // the sequence.
                    qryAdmMax = "select top 1 r.roll_admit  from Registration r,applyn a where  a.app_no=r.App_No and isnull(a.is_enroll,0) = '2' and  r.roll_admit <>''  and r.batch_year='" + ddl_batch + "'  and r.college_code='" + collegecode + "' and ISNUMERIC(r.roll_admit) = 1 and  CAST(r.roll_admit AS NVARCHAR(50))>=" + batchFrom + "  order by r.roll_admit desc";
                }
                else
                    qryAdmMax = "select top 1 r.roll_admit  from Registration r,applyn a where  a.app_no=r.App_No and isnull(a.is_enroll,0) = '2' and  r.roll_admit <>''  and r.batch_year='" + ddl_batch + "'  and r.college_code='" + collegecode + "' order by r.roll_admit desc";

                // The code settings query is appended to the same batch, so it arrives as the
                // second table of the result.
                qryAdmMax = qryAdmMax + " select appcode,app_startwith,app_serial from code_generation where  batch_year='" + ddl_batch + "' and college_code='" + collegecode + "'  and app_code_flag ='1' and isnull(iscollege,'0')='1'";
            }
            else
            {
                appCode = dataAccess.GetFunction("select appcode from code_generation where  batch_year='" + ddl_batch + "' and degree_code='" + degreecode + "' and college_code='" + collegecode + "' and app_code_flag ='1'");
                qryAdmMax = "select top 1 r.roll_admit  from Registration r,applyn a where  a.app_no=r.App_No and isnull(a.is_enroll,0) = '2' and  r.roll_admit <>'' and r.roll_admit like '%" + appCode + "%' and r.batch_year='" + ddl_batch + "' and r.degree_code='" + degreecode + "' and r.college_code='" + collegecode + "' order by r.roll_admit desc";

                qryAdmMax = qryAdmMax + " select appcode,app_startwith,app_serial from code_generation where  batch_year='" + ddl_batch + "' and degree_code='" + degreecode + "' and college_code='" + collegecode + "'  and app_code_flag ='1'";
            }
            dataSet.Clear();
            dataSet = dataAccess.select_method_wo_parameter(qryAdmMax, "Text");
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                string retVal = Convert.ToString(dataSet.Tables[0].Rows[0][0]);
                if (dataSet.Tables[1].Rows.Count > 0)
                {
                    string appcode = Convert.ToString(dataSet.Tables[1].Rows[0]["appcode"]);
                    string appserial = Convert.ToString(dataSet.Tables[1].Rows[0]["app_serial"]);
                    int checklen = appcode.Length;
                    // Example: appcode AD, app_serial 5 and highest AD00041 give tail 00041; plus
                    // one is 42, three digits short, so the result is AD00042.
                    retVal = retVal.Remove(0, checklen);
                    string nextappno = Convert.ToString(Convert.ToInt32(retVal) + 1);
                    int nextapnolen = nextappno.Length;
                    if (nextapnolen == Convert.ToInt32(appserial))
                    {
                        admissionNo = appcode + nextappno;
                    }
                    else
                    {
                        int zeroNeed = Convert.ToInt32(appserial) - nextapnolen;
                        string zeroval = Convert.ToString(zeroValues[zeroNeed]);
                        zeroval = zeroval + nextappno;
                        admissionNo = appcode + zeroval;
                    }
                }
                else
                {
                    seschange = true;
                }
            }
            else
            {
                seschange = true;
            }
            // Fallback is reached when no previous number exists or its code row is missing, but
            // it only yields a value when the code row is present. Example: appcode AD, start 1,
            // serial 4 gives AD0001.
            if (seschange && dataSet.Tables.Count > 1 && dataSet.Tables[1].Rows.Count > 0)
            {
                string appcode = Convert.ToString(dataSet.Tables[1].Rows[0]["appcode"]);
                string appstart = Convert.ToString(dataSet.Tables[1].Rows[0]["app_startwith"]);
                int applen = appstart.Length;
                if (applen == Convert.ToInt32(dataSet.Tables[1].Rows[0]["app_serial"]))
                {
                    admissionNo = appcode + appstart;
                }
                else
                {
                    int zeroNeed = Convert.ToInt32(dataSet.Tables[1].Rows[0]["app_serial"]) - applen;
                    string zeroval = Convert.ToString(zeroValues[zeroNeed]);
                    zeroval = zeroval + appstart;
                    admissionNo = appcode + zeroval;
                }
            }
        }
        catch
        {
        }
        return admissionNo;
    }

    #endregion 

    #region Balance amount
    private double retBalanceOld(string appNo)
    {
        // Sums totalAmount minus paidAmount over every fee allotment row of the applicant; any
        // other BalanceType, or a result that does not parse, returns 0.
        double bal = 0;
        if (BalanceType == 1) // display entire amount
        {
            double.TryParse(dataAccess.GetFunction(" select sum(isnull(totalAmount,0)-isnull(paidAmount,0)) as BalanceAmt from ft_feeallot where app_no ='" + (appNo ?? string.Empty).Replace("'", "''") + "'"), out bal);
        }
        return bal;
    }
    #endregion

    #region Scheme changed events
    protected void ddl_ledgeSearch_Change(object sender, EventArgs e)
    {
        setSearchHeaders();
    }

    #endregion

    #region  Get Month from From code
    protected string getMonth(string monthcode)
    {
        // Maps "1" to "12" to three-letter month names; any other text, including a padded "01",
        // gives "-".
        string month = string.Empty;
        try
        {
            switch (monthcode)
            {
                case "1":
                    month = "JAN";
                    break;
                case "2":
                    month = "FEB";
                    break;
                case "3":
                    month = "MAR";
                    break;
                case "4":
                    month = "APR";
                    break;
                case "5":
                    month = "MAY";
                    break;
                case "6":
                    month = "JUN";
                    break;
                case "7":
                    month = "JUL";
                    break;
                case "8":
                    month = "AUG";
                    break;
                case "9":
                    month = "SEP";
                    break;
                case "10":
                    month = "OCT";
                    break;
                case "11":
                    month = "NOV";
                    break;
                case "12":
                    month = "DEC";
                    break;
                default:
                    month = "-";
                    break;
            }
        }
        catch
        {
        }
        return month;
    }

    #endregion

    #region Admission No rights
    /// <summary>
    /// check whether the current user has admission number rights
    /// </summary>
    /// <returns></returns>
    public bool admissionNoGeneration()
    {
        bool admno = false;
        try
        {
            // Only a trimmed "1" for the user's Admission No Rights grants the right; errors leave
            // it false.
            string isEnab = dataAccess.GetFunction("select value from Master_Settings where settings ='Admission No Rights' and usercode ='" + usercode + "'");
            if (isEnab.Trim() == "1")
            {
                admno = true;
            }
        }
        catch
        {
        }
        return admno;
    }

    #endregion 

    #region LinkValue for Scheme settings
    /// <summary>
    /// get linkvalue for scheme settings
    /// </summary>
    /// <param name="collegecode"></param>
    /// <param name="usercode"></param>
    private void showSchemeSettings(string collegecode, string usercode)
    {
        // The college filter follows the SQL line comment marker, so the link's visibility depends
        // on the user's setting alone.
        if (dataAccess.GetFunction("select LinkValue from New_InsSettings where LinkName='ShowSchemeSettings' and user_code ='" + usercode + "' -- and college_code ='" + collegecode + "'").Trim() == "1")
        {
            lnkOpenSchemeSettings.Visible = true;
        }
        else
        {
            lnkOpenSchemeSettings.Visible = false;
        }
    }

    #endregion 

    #region Open and close Scheme setting window
    protected void lnkOpenSchemeSettings_OnClick(object sender, EventArgs e)
    {

        // The panel is shown and hidden by rewriting its inline style rather than its Visible
        // flag, so it stays in the rendered page while closed.
        divSchemeSettings.Attributes.Add("Style", "width: 100%; margin-top: 2%; height: 60em;display:block;");

    }

    protected void imgSchemeSettingsClose_Click(object sender, EventArgs e)
    {

        divSchemeSettings.Attributes.Add("Style", "display:none;");


    }

    #endregion

    #region//College
    protected void bindcollegeScheme()
    {
        // Items are cleared before rebinding so repeated calls do not duplicate colleges.
        ddlcollegeScheme.Items.Clear();
        reuse.bindCollegeToDropDown(usercode, ddlcollegeScheme);
    }
    #endregion

    #region
    protected void ddl_type_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void btnplus_Click(object sender, EventArgs e)
    {
        // Opens the add-scheme panel captioned Scheme and hides any earlier error message.
        plusdivScheme.Visible = true;
        panel_addgroupScheme.Visible = true;
        lbl_addgroupScheme.Text = "Scheme";
        lblerrSchemeor.Visible = false;
    }
    protected void btnminus_Click(object sender, EventArgs e)
    {
        // Index -1 means the list is empty and index 0 is taken as the placeholder entry; only a
        // real selection opens the delete confirmation.
        if (ddl_reasonScheme.SelectedIndex == -1)
        {
            imgdiv2Scheme.Visible = true;
            lbl_alertScheme.Text = "No records found";
            return;
        }
        if (ddl_reasonScheme.SelectedIndex == 0)
        {
            imgdiv2Scheme.Visible = true;
            lbl_alertScheme.Text = "Select any record";
            return;
        }
        if (ddl_reasonScheme.SelectedIndex != 0)
        {
            btn_delScheme.Visible = true;
            btn_okScheme.Visible = true;
            lbl_delScheme.Text = "Do You Want Delete The Record";
            alertdelScheme.Visible = true;
            lbl_delScheme.Visible = true;
            // The second button is relabelled Cancel so the dialog offers delete or cancel.
            btn_okScheme.Text = "Cancel";
        }
        else
        {
            imgdiv2Scheme.Visible = true;
            lbl_alertScheme.Text = "No records found";
        }
    }
    #endregion
}
