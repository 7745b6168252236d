// Temporary: members that the page calls and that are not written yet. Each entry leaves this file
// when its real implementation lands; the file is deleted when it is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther
{
    protected void cb_HeaderPop_ChekedChange(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbl_HeaderPop_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddl_college_OnSelectedIndexchange(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void grid_HeaderLedger_OnDataBound(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void imagebtnpopGridclose_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void imagebtnpopLedgerclose_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void rblCommInv_Indexchanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_ledgesearch_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cb_ledgerpop_ChekedChange(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cb_semAddFee_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbl_ledgerpop_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbl_semAddFee_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cblsemadd_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbsemadd_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_go_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void bindType() { throw new NotImplementedException(); }
    protected void bindbatch1() { throw new NotImplementedException(); }
    protected void bindbranch1() { throw new NotImplementedException(); }
    protected void binddegree2() { throw new NotImplementedException(); }
    protected void bindsec2() { throw new NotImplementedException(); }
    protected void headerbind() { throw new NotImplementedException(); }
    protected void ledgerbind() { throw new NotImplementedException(); }
    protected void setSearchHeaders() { throw new NotImplementedException(); }
    protected bool ShowBalOnly() { throw new NotImplementedException(); }
    protected bool hideGridDedAmt() { throw new NotImplementedException(); }
    protected bool hideGridFeeAmt() { throw new NotImplementedException(); }
    protected bool hideGridPaidAmt() { throw new NotImplementedException(); }
    protected bool hideGridTotAmt() { throw new NotImplementedException(); }
    protected void getCurrentSemester(string a, string b, string c) { throw new NotImplementedException(); }
}
