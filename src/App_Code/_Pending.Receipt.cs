// Temporary: members that the page calls and that are not written yet. Each entry leaves this file
// when its real implementation lands; the file is deleted when it is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

public class GeneralAndMCCChallan { }
public class GeneralAndNECChallan { }
public class NewCollegeChallan { }
public class UITChallan { }

public partial class NewChallanReceiptOther
{
    protected void btn_sureyesRcpt_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
}
