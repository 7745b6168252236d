// In the multi-mode payment popup a bank name is added (+, Add) and removed (-) from the
// college's bank list (textvaltable BName).
using Xunit;

namespace PageTests
{
    /// <summary>
    /// Checks that the popup's bank list, read from ddlmdBankAdd, grows by one name after the plus
    /// button and the add button are used, and drops back to the same three names after the minus
    /// button. The database is checked as well: afterwards no textvaltable row holds the added
    /// name, so this shared fixture's data ends the way it started.
    /// </summary>
    public class BankNameTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public BankNameTests(PageHost host) { this.host = host; }

        [Fact]
        public void BankNameIsAddedAndRemoved()
        {
            var b = host.NewBrowser();
            var page = b.PostBack(b.Get("/"), "txt_rollno", "txt_rollno", "24CS001");
            string row = "ctl00$MainContent$grid_Details$ctl02$";
            page = b.Click(page, "btn_save", "chk_rcptMulmode", "on", row + "cb_selectLedger", "on", row + "txt_tobepaid_amt", "500", "Txt_amt", "500");
            Assert.Equal(new[] { "State Bank of India", "Indian Bank", "Canara Bank" }, page.Items("ddlmdBankAdd"));

            page = b.Click(page, "btnplus1");
            Assert.True(page.Has("txt_description11"));
            page = b.Click(page, "btn_adddesc1", "txt_description11", "Axis Bank");
            Assert.False(page.Has("txt_description11"));
            Assert.Equal(new[] { "State Bank of India", "Indian Bank", "Canara Bank", "Axis Bank" }, page.Items("ddlmdBankAdd"));
            // The dropdown posts codes, not names, so the new row's TextCode is looked up to
            // select it for the minus button.
            string code = host.Scalar("select TextCode from textvaltable where TextVal = @p0 and TextCriteria = 'BName' and college_code = 13", "Axis Bank");

            page = b.Click(page, "btnminus1", "ddlmdBankAdd", code);
            Assert.Equal(new[] { "State Bank of India", "Indian Bank", "Canara Bank" }, page.Items("ddlmdBankAdd"));
            Assert.Equal("0", host.Scalar("select count(*) from textvaltable where TextVal = @p0", "Axis Bank"));
        }
    }
}
