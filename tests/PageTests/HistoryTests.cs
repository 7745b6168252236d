// The History popup lists the chosen payer's receipts (date, receipt number, mode, amount).
using System.Linq;
using Xunit;

namespace PageTests
{
    /// <summary>
    /// Both tests share this class's PageHost and therefore one database and one server. The staff
    /// receipt saved in the second test is the only receipt either test saves.
    /// </summary>
    public class HistoryTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public HistoryTests(PageHost host) { this.host = host; }

        [Fact]
        public void SeededStudentsReceiptsAreListed()
        {
            var b = host.NewBrowser();
            var page = b.PostBack(b.Get("/"), "txt_rollno", "txt_rollno", "24CS001");
            Assert.True(page.Has("btn_History"));
            // Skip(1) leaves out the grid's first row, its titles. Cells 1, 2, 3 and 8 are joined
            // as date|receipt|mode|amount, and sorting makes the check independent of row order.
            var rows = page.Rows("gridHist").Skip(1).Select(r => string.Join("|", r[1], r[2], r[3], r[8])).OrderBy(r => r);
            // Both lines carry RCPT0001, so one seeded receipt holds two ledger amounts.
            Assert.Equal(new[] { "15/06/2026|RCPT0001|Cash|10000.00", "15/06/2026|RCPT0001|Cash|1500.00" }, rows);
        }

        [Fact]
        public void StaffReceiptIsListedWhenTheStaffIsFound()
        {
            var b = host.NewBrowser();
            var page = b.PostBack(b.Get("/"), "ctl00$MainContent$rbl_rollnoNew$1", "rbl_rollnoNew", "Staff");
            page = b.PostBack(page, "txtroll_staff", "txtroll_staff", "STF001");
            // Before the payment the staff member's history grid has no rows at all, not even
            // titles.
            Assert.Empty(page.Rows("gridHist"));
            ReceiptTests.Pay(b, page, "ctl02", "4000");

            // A new browser finds the staff member again, so the history grid is built on a fresh
            // page.
            b = host.NewBrowser();
            page = b.PostBack(b.Get("/"), "ctl00$MainContent$rbl_rollnoNew$1", "rbl_rollnoNew", "Staff");
            page = b.PostBack(page, "txtroll_staff", "txtroll_staff", "STF001");
            Assert.True(page.Has("btn_History"));
            // Single() fails unless exactly one receipt is listed for STF001, the 4000 just paid
            // on the row ctl02.
            var receipt = page.Rows("gridHist").Skip(1).Single();
            Assert.Equal(new[] { "RCPT0003", "Cash", "Hostel Rent", "4000.00" }, new[] { receipt[2], receipt[3], receipt[6], receipt[8] });
        }
    }
}
