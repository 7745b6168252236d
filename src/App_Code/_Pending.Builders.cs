// Temporary: members that the page calls and that are not written yet. Each entry leaves this file
// when its real implementation lands; the file is deleted when it is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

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
