// Print a challan for chosen dues of a seeded student in the format of the ChallanPrintFormat
// setting, with a new challan number.
using Xunit;

namespace PageTests
{
    /// <summary>
    /// Switches the page to challan mode, loads a student, ticks two dues with typed amounts and
    /// prints. It then checks the rendered challan text, the print script call, the challan and
    /// allotment rows written, and the challan counter.
    /// </summary>
    public class ChallanTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public ChallanTests(PageHost host) { this.host = host; }

        [Fact]
        public void ChallanShowsTheChosenLedgersAndTotalWithANewChallanNumber()
        {
            var browser = host.NewBrowser();
            var page = browser.PostBack(browser.Get("/"), "ctl00$MainContent$rdo_challan", "ctl00$MainContent$same", "rdo_challan");
            string challanNo = page.Value("txt_rcptno");
            // The number is read before printing, so the printed challan and the FT_ChallanDet
            // rows can both be matched against it.
            Assert.Equal("CHL0001", challanNo);
            page = browser.PostBack(page, "txt_rollno", "txt_rollno", "25CM001");
            // Dues rows are found by their fee type text rather than by a fixed position in the
            // grid.
            string tuition = page.GridRow("lbl_feetype", "Tuition Fee");
            string exam = page.GridRow("lbl_feetype", "Semester Exam Fee");

            page = browser.Click(page, "btn_print", page.Name(tuition + "$cb_selectLedger"), "on", page.Name(tuition + "$txt_tobepaid_amt"), "15000",
                page.Name(exam + "$cb_selectLedger"), "on", page.Name(exam + "$txt_tobepaid_amt"), "1200");

            string challan = page.Text("contentDiv");
            Assert.Contains("Challan No : " + challanNo, challan);
            Assert.Contains("Name : Mohamed Irfan", challan);
            // The total 16200.00 is 15000 + 1200, the two amounts entered for the ticked rows.
            Assert.Contains("1 Tuition Fee 15000.00 2 Semester Exam Fee 1200.00 Total 16200.00", challan);
            Assert.Contains("Rupees Sixteen Thousand Two Hundred Only", challan);
            Assert.Contains("PrintDiv();", page.Html);
            Assert.Equal("CHL0001|1003|3|1;CHL0001|1003|3|4", host.Scalar("select group_concat(ChallanNo || '|' || App_No || '|' || FeeCategory || '|' || LedgerFK, ';') from (select * from FT_ChallanDet order by LedgerFK)"));
            // ChlTaken holds each ledger's entered amount, in LedgerFK order.
            Assert.Equal("15000;1200", host.Scalar("select group_concat(ChlTaken, ';') from (select ChlTaken from FT_FeeAllot where App_No = 1003 order by LedgerFK)"));
            // After one challan the starting-number setting has moved on to 2.
            Assert.Equal("2", host.Scalar("select ChallanStNo from FM_FinCodeSettings"));
        }
    }
}
