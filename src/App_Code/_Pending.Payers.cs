// Temporary: members that the page calls and that are not written yet. Each entry leaves this file
// when its real implementation lands; the file is deleted when it is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther
{
    protected void btnGO_staff_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btnGO_vendor_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_staffLook_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_vendorLook_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbSem_other_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cbSem_vendor_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cblSem_other_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void cblSem_vendor_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlSem_other_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlSem_vendor_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void txtname_vendor_Changed(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void txtroll_other_Changed(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void txtroll_vendor_Changed(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_exitstaff_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_exitvendor_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_go2Staff_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_goVendor_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btn_staffOK_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void btnvendor_ok_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlsearch1_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void ddlsearch2_OnSelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    protected void Fpspread2staff_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e) { throw new NotImplementedException(); }
    protected void Fpspread3vendor_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e) { throw new NotImplementedException(); }
    protected void loadGridStaff() { throw new NotImplementedException(); }
    protected void loadGridVendor() { throw new NotImplementedException(); }
}
