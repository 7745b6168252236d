// Collect and save a receipt for part of a seeded student's dues, in cash and by cheque.
using System;
using System.Linq;
using Xunit;

namespace PageTests
{
    /// <summary>
    /// The three tests share one database and use different students (24CS001, 25CM001, 24CS002),
    /// so their balances and transaction rows do not overlap.
    /// </summary>
    public class ReceiptTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public ReceiptTests(PageHost host) { this.host = host; }

        // The student's page with the fee grid, and the grid row (ctlNN) of the ledger.
        Page Student(Browser browser, string rollNo, string ledger, out string row)
        {
            // Posting the roll number loads the student's fee grid. The row id returned is the one
            // whose lbl_feetype label is the ledger.
            var page = browser.PostBack(browser.Get("/"), "txt_rollno", "txt_rollno", rollNo);
            row = page.GridRow("lbl_feetype", ledger);
            return page;
        }

        // Chooses the ledger row with the amount, saves and confirms (Div4 "yes").
        internal static Page Pay(Browser browser, Page page, string row, string amount, params string[] mode)
        {
            // The row is checked and the amount is posted both in the row's to-be-paid box and in
            // Txt_amt. Any mode pairs, such as the cheque's bank and number, are added after
            // these.
            var fields = new[] { page.Name(row + "$cb_selectLedger"), "on", page.Name(row + "$txt_tobepaid_amt"), amount, "Txt_amt", amount };
            var confirm = browser.Click(page, "btn_save", fields.Concat(mode).ToArray());
            // Div4 appears only when the save is accepted and asks for confirmation. Button1
            // confirms, and the mode fields are posted again with it.
            Assert.True(confirm.Has("Div4"));
            return browser.Click(confirm, "Button1", mode);
        }

        [Fact]
        public void CashPaymentWritesTheReceiptAndMovesTheBalanceAndNumberOn()
        {
            var browser = host.NewBrowser();
            string row;
            var page = Student(browser, "24CS001", "Tuition Fee", out row);
            string receiptNo = page.Value("txt_rcptno");
            // Substring(4) drops the RCPT prefix: "RCPT0003" gives 3, so the next number expected
            // is RCPT0004 and RcptStNo becomes 4.
            int number = int.Parse(receiptNo.Substring(4));
            // The page script limits the amount box to digits and a dot.
            Assert.Contains("ACT.filter(\"" + page.Attr("Txt_amt", "id") + "\",\"0123456789.\")", page.Html);

            page = Pay(browser, page, row, "4000");

            string receipt = page.Text("contentDiv");
            Assert.Contains("Receipt No : " + receiptNo, receipt);
            Assert.Contains("Tuition Fees - Tuition Fee (5 Semester) 4000.00", receipt);
            Assert.Contains("Rupees Four Thousand", receipt);
            Assert.Contains("PrintDiv();", page.Html);
            // One cash row is written (PayMode 1): student 1001, header 1, ledger 1, fee category
            // 5, 4000.
            Assert.Equal("1001|1|1|1|5|4000|1", host.Scalar("select group_concat(App_No || '|' || MemType || '|' || HeaderFK || '|' || LedgerFK || '|' || FeeCategory || '|' || Debit || '|' || PayMode, ';') from FT_FinDailyTransaction where TransCode = @p0", receiptNo));
            // The seeded 10000 already paid plus 4000 gives 14000. The remaining 11000 means the
            // ledger was allotted 25000.
            Assert.Equal("14000|11000", host.Scalar("select PaidAmount || '|' || BalAmount from FT_FeeAllot where App_No = 1001 and LedgerFK = 1"));
            Assert.Equal("14000", page.Value(row + "_txt_paid_amt"));
            Assert.Equal("11000", page.Value(row + "_txt_bal_amt"));
            // The page itself moves on to the next number, and so does the stored counter.
            Assert.Equal("RCPT" + (number + 1).ToString("0000"), page.Value("txt_rcptno"));
            Assert.Equal((number + 1).ToString(), host.Scalar("select RcptStNo from FM_FinCodeSettings"));

            // a line whose allotment can't be moved on is not shown as saved
            host.Query("update FT_FeeAllot set BalAmount = null where App_No = 1001 and LedgerFK = 2");
            // Paying 500 on that row must end with the Not Saved alert.
            Assert.Equal("Not Saved", Pay(browser, page, page.GridRow("lbl_feetype", "Lab Fee"), "500").Text("lbl_alert"));
        }

        // Multi-mode: the split rows must add up to the amount (paise included) before the confirm shows.
        [Fact]
        public void MultiModeSplitInPaiseIsChecked()
        {
            var browser = host.NewBrowser();
            string row;
            var page = Student(browser, "25CM001", "Tuition Fee", out row);
            string receiptNo = page.Value("txt_rcptno");
            // Multi-mode is turned on and 1000.10 is chosen, which opens the split rows instead of
            // the confirmation.
            page = browser.Click(page, "btn_save", "chk_rcptMulmode", "on", page.Name(row + "$cb_selectLedger"), "on", page.Name(row + "$txt_tobepaid_amt"), "1000.10", "Txt_amt", "1000.10");
            foreach (string amount in new[] { "100.05", "900.05" })
                page = browser.Click(page, "btnAddNewRow", "txt_mdAddAmtpop", amount);
            // An empty Txt_amt no longer matches the splits, so the confirm is refused with an
            // alert.
            Assert.Equal("Please Provide Valid Amount", browser.Click(page, "btnyesrcpt", "Txt_amt", "").Text("lbl_alert"));

            // Clicking yes on the earlier page, which still holds 1000.10, brings up the
            // confirmation.
            page = browser.Click(page, "btnyesrcpt");
            Assert.True(page.Has("Div4"));
            browser.Click(page, "Button1");
            // Each split becomes its own transaction row under the same receipt number, in the
            // order the splits were added.
            Assert.Equal("100.05;900.05", host.Scalar("select group_concat(Debit, ';') from FT_FinDailyTransaction where TransCode = @p0", receiptNo));
        }

        [Fact]
        public void ChequeNeedsItsNumberAndIsSavedWithBankAndNumber()
        {
            var browser = host.NewBrowser();
            string row;
            var page = Student(browser, "24CS002", "Lab Fee", out row);
            string receiptNo = page.Value("txt_rcptno");
            // The bank is posted by its TextCode, the value the bank list uses.
            string bank = host.Scalar("select TextCode from textvaltable where TextVal = 'Indian Bank'");
            // The same3 option switches the mode to cheque, and the cheque date is given as
            // dd/MM/yyyy.
            var cheque = new[] { "ctl00$MainContent$same3", "rb_cheque", "ddl_bkname", bank, "txt_branch", "Anna Nagar", "txt_date1", "10/12/2026" };

            page = Pay(browser, page, row, "1200", cheque.Concat(new[] { "txt_chqno", "" }).ToArray());
            // An empty cheque number stops the save with an alert, and no transaction row is
            // written for student 1002.
            Assert.Equal("Please Provide All Details", page.Text("lbl_alert"));
            Assert.Equal("0", host.Scalar("select count(*) from FT_FinDailyTransaction where App_No = 1002"));

            page = Pay(browser, page, row, "1200", cheque.Concat(new[] { "txt_chqno", "654321" }).ToArray());
            Assert.Contains("Paid by Cheque No : 654321 Indian Bank Anna Nagar", page.Text("contentDiv"));
            // The saved row has PayMode 2, the cheque number, the bank code and the branch. The
            // first ten characters of DDDate give 2026-12-10 for the posted 10/12/2026.
            Assert.Equal(receiptNo + "|2|654321|" + bank + "|Anna Nagar|1200|2026-12-10",
                host.Scalar("select TransCode || '|' || PayMode || '|' || DDNo || '|' || DDBankCode || '|' || DDBankBranch || '|' || Debit || '|' || substr(DDDate, 1, 10) from FT_FinDailyTransaction where App_No = 1002 and LedgerFK = 2"));
            // 1200 paid on Lab Fee leaves 1800.
            Assert.Equal("1200|1800", host.Scalar("select PaidAmount || '|' || BalAmount from FT_FeeAllot where App_No = 1002 and LedgerFK = 2"));
        }
    }
}
