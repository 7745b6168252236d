// An advance (the Advance box ticked at save) is recorded as excess for the payer: the receipt line
// is written, the excess and its ledger share hold the amount as balance, and the dues keep their balance.
using Xunit;

namespace PageTests
{
    public class ExcessTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public ExcessTests(PageHost host) { this.host = host; }

        [Fact]
        public void AdvanceIsRecordedAsExcess()
        {
            var b = host.NewBrowser();
            var page = b.PostBack(b.Get("/"), "txt_rollno", "txt_rollno", "24CS002");
            string row = "ctl00$MainContent$grid_Details$ctl02$";
            Assert.Equal("Tuition Fee", page.Text("grid_Details_ctl02_lbl_feetype"));
            page = b.Click(page, "btn_save", "cbAdvance", "on", row + "cb_selectLedger", "on", row + "txt_tobepaid_amt", "3000", "Txt_amt", "3000");
            page = b.Click(page, "Button1");

            Assert.Equal("3000", host.Scalar("select cast(Debit as int) from FT_FinDailyTransaction where TransCode = 'RCPT0003' and App_No = 1002 and LedgerFK = 1"));
            var excess = host.Query("select ExcessAmt, BalanceAmt from FT_ExcessDet where App_No = 1002 and ExcessType = 1").Rows;
            Assert.Equal(1, excess.Count);
            Assert.Equal(3000m, excess[0]["ExcessAmt"]);
            Assert.Equal(3000m, excess[0]["BalanceAmt"]);
            Assert.Equal("3000", host.Scalar("select cast(BalanceAmt as int) from FT_ExcessLedgerDet where ExcessDetFK = 1 and LedgerFK = 1"));
            Assert.Equal("3000", host.Scalar("select cast(amount as int) from ft_excessReceiptdet where app_no = 1002 and receiptno = 'RCPT0003'"));
            Assert.Equal("25000", host.Scalar("select cast(BalAmount as int) from FT_FeeAllot where App_No = 1002 and LedgerFK = 1"));
            Assert.Equal("25000", page.Value("grid_Details_ctl02_txt_bal_amt"));

            // advances in two terms: each ledger share goes to its own term's excess
            page = b.PostBack(b.Get("/"), "txt_rollno", "txt_rollno", "24CS001");
            foreach (string ledger in new[] { "Library Fee", "Lab Fee" })
            {
                row = "ctl00$MainContent$grid_Details$" + page.GridRow("lbl_feetype", ledger) + "$";
                page = b.Click(b.Click(page, "btn_save", "cbAdvance", "on", row + "cb_selectLedger", "on", row + "txt_tobepaid_amt", "100", "Txt_amt", "100"), "Button1");
            }
            Assert.Equal("5:2;4:3", host.Scalar("select group_concat(x, ';') from (select d.FeeCategory || ':' || l.LedgerFK as x from FT_ExcessLedgerDet l join FT_ExcessDet d on d.ExcessDetPK = l.ExcessDetFK where d.App_No = 1001 order by l.LedgerFK)"));
        }
    }
}
