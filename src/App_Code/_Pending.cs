// Temporary: members that the page calls and that are not written yet. Each entry leaves this file
// when its real implementation lands; the file is deleted when it is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

public class DAccess2
{
    public string featDegreeCode { get; set; }
    public string getCurrentFinanceYear(string usercode, string collegecode) { throw new NotImplementedException(); }
    public string GetFunction(string sql) { throw new NotImplementedException(); }
    public int insert_method(string sql, Hashtable parameters, string type) { throw new NotImplementedException(); }
    public DataSet loadFeecategory(string collegecode, string usercode, ref string linkName) { throw new NotImplementedException(); }
    public DataSet select_method(string sql, Hashtable parameters, string type) { throw new NotImplementedException(); }
    public DataSet select_method_wo_parameter(string sql, string type) { throw new NotImplementedException(); }
    public void sendErrorMail(Exception ex, string collegecode, string page) { throw new NotImplementedException(); }
    public int update_method_with_parameter(string sql, Hashtable parameters, string type) { throw new NotImplementedException(); }
    public int update_method_wo_parameter(string sql, string type) { throw new NotImplementedException(); }
}

public class ReuasableMethods
{
    public void bindCollegeToDropDown(string usercode, DropDownList ddl) { throw new NotImplementedException(); }
    public string returnMonthName(int month) { throw new NotImplementedException(); }
}

public class WebService
{
    public List<string> Getname(string sql) { throw new NotImplementedException(); }
}

public class HeaderLabelText
{
    public void setLabels(string columnfield, ref List<Label> labels, List<byte> fields) { throw new NotImplementedException(); }
}

public class GeneralAndMCCChallan { }
public class GeneralAndNECChallan { }
public class NewCollegeChallan { }
public class UITChallan { }

public partial class NewChallanReceiptOther
{
    protected void btnGO_staff_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btnGO_vendor_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_staffLook_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_vendorLook_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbSem_other_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbSem_vendor_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cb_HeaderPop_ChekedChange(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cblSem_other_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cblSem_vendor_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbl_HeaderPop_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlSem_other_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlSem_vendor_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddl_college_OnSelectedIndexchange(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void grid_HeaderLedger_OnDataBound(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void imagebtnpopGridclose_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void imagebtnpopLedgerclose_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void rblCommInv_Indexchanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void txtname_vendor_Changed(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void txtroll_other_Changed(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void txtroll_vendor_Changed(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_exitstaff_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_exitvendor_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_go2Staff_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_goVendor_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_ledgesearch_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_staffOK_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_sureyesRcpt_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btnvendor_ok_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cb_ledgerpop_ChekedChange(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cb_semAddFee_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbl_ledgerpop_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbl_semAddFee_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cblsemadd_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbsemadd_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlsearch1_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlsearch2_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void Fpspread2staff_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e) { throw new NotImplementedException(); }
    protected void Fpspread3vendor_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e) { throw new NotImplementedException(); }
    protected void bindType() { throw new NotImplementedException(); }
    protected void bindbatch1() { throw new NotImplementedException(); }
    protected void bindbranch1() { throw new NotImplementedException(); }
    protected void binddegree2() { throw new NotImplementedException(); }
    protected void bindsec2() { throw new NotImplementedException(); }
    protected void headerbind() { throw new NotImplementedException(); }
    protected void ledgerbind() { throw new NotImplementedException(); }
    protected void loadGridStaff() { throw new NotImplementedException(); }
    protected void loadGridVendor() { throw new NotImplementedException(); }
    protected void setSearchHeaders() { throw new NotImplementedException(); }
    protected bool ShowBalOnly() { throw new NotImplementedException(); }
    protected bool hideGridDedAmt() { throw new NotImplementedException(); }
    protected bool hideGridFeeAmt() { throw new NotImplementedException(); }
    protected bool hideGridPaidAmt() { throw new NotImplementedException(); }
    protected bool hideGridTotAmt() { throw new NotImplementedException(); }
    protected void getCurrentSemester(string a, string b, string c) { throw new NotImplementedException(); }
}

namespace ASP
{
    public partial class financemod_newchallanreceiptother_aspx
    {
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender2() { throw new NotImplementedException(); }
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtenderSrcCode() { throw new NotImplementedException(); }
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtenderSrcName() { throw new NotImplementedException(); }
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender5() { throw new NotImplementedException(); }
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender6() { throw new NotImplementedException(); }
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender7() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel4() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel8sec() { throw new NotImplementedException(); }
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control148() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control202() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control206() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control210() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control215() { throw new NotImplementedException(); }
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnItemInvSearch() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Button @__BuildControlbtn_go() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbFirstGrad() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbFpaid() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbNpaid() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbPpaid() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlInvSearchHdr() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlLedgerInv() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_batch1() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_strm() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_batch1() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_branch2() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_degree2() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_rollno3() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_stream() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlCommonLedger() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtInvSrchCode() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtInvSrchName() { throw new NotImplementedException(); }
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_rollno3() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlupItemHcInv() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlupItemNmInv() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlupItemSHcInv() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlupdItemCdInv() { throw new NotImplementedException(); }
        private global::System.Web.UI.UpdatePanel @__BuildControlupdStoreInv() { throw new NotImplementedException(); }
        private void @__BuildControl__control221(System.Web.UI.Control @__ctrl) { throw new NotImplementedException(); }
        private void @__BuildControl__control224(System.Web.UI.WebControls.TableItemStyle @__ctrl) { throw new NotImplementedException(); }
    }
}
