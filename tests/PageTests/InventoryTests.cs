// Inventory sale: a student's AddFee popup, Inventory, store, ledger, Add, quantity, Save, yes;
// the sale is allotted to the student's fees, recorded as an item issue and listed in the dues.
using System.Linq;
using System.Net;
using Xunit;

namespace PageTests
{
    /// <summary>
    /// All tests here share one database, so the two sales go to different roll numbers and their
    /// allotment and item-issue rows stay apart.
    /// </summary>
    public class InventoryTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public InventoryTests(PageHost host) { this.host = host; }

        // Sells 3 Record Note Books (item 1, rate 45, store 10) on Stationery Sales (ledger 9, header 4).
        Page Sell(Browser b, string roll)
        {
            // The roll number must find the student before the AddFee button is shown.
            var page = b.PostBack(b.Get("/"), "txt_rollno", "txt_rollno", roll);
            Assert.True(page.Has("btnAddFee"));
            // Each postback narrows the popup before the item search: first the sale type, then
            // store 10, then ledger 9.
            page = b.PostBack(page, "rblCommInv", "rblCommInv", "Inventory");
            page = b.PostBack(page, "ddlStoreInv", "ddlStoreInv", "10");
            page = b.PostBack(page, "ddlLedgerInv", "ddlLedgerInv", "9");
            page = b.Click(page, "btnItemInvSearch");
            // Column 5 of each item row is the item name; both items of store 10 are listed.
            Assert.Equal(new[] { "Record Note Book", "Lab Coat" }, page.Rows("gridInv").Skip(1).Select(r => r[5]));
            // the amount is what the page script QuantityChange writes: quantity x rate
            page = b.Click(page, "btnInvSave", "txtQtyInv", "3", "txtamtInv", "135.00");
            // The last click answers the confirmation; the callers check the alert, the tables and
            // the dues grid.
            return b.Click(page, "btnSaveInv");
        }

        [Fact]
        public void SaleIsAllottedIssuedAndDue()
        {
            var page = Sell(host.NewBrowser(), "24CS001");
            Assert.Equal("Saved Sucessfully", page.Text("lbl_alert"));
            // Exactly one allotment row may exist for student 1001 on ledger 9.
            var allot = host.Query("select MemType, HeaderFK, FeeCategory, FinYearFK, FeeAmount, TotalAmount, BalAmount from FT_FeeAllot where App_No = 1001 and LedgerFK = 9").Rows;
            Assert.Equal(1, allot.Count);
            // {0:0.##} drops trailing zeros, so 135.00 compares as "135". That is 3 × 45, and it
            // appears as fee, total and balance alike because nothing has been paid on it yet.
            Assert.Equal(new[] { "1", "4", "5", "2", "135", "135", "135" }, allot[0].ItemArray.Select(v => string.Format("{0:0.##}", v)));
            var issue = host.Query("select MemType, App_No, LedgerFK, ItemFK, DeptFK, FeeCategory, Quantity, Rpu from Indivitual_student_ItemIssue where App_No = 1001").Rows;
            Assert.Equal(1, issue.Count);
            // The issue row holds item 1 taken from store 10 (DeptFK), quantity 3 at 45 per unit,
            // under the same fee category 5 as the allotment.
            Assert.Equal(new[] { "1", "1001", "9", "1", "10", "5", "3", "45" }, issue[0].ItemArray.Select(v => string.Format("{0:0.##}", v)));
            Assert.Contains(page.Rows("grid_Details"), r => r.Contains("Stationery Sales - Quantity (3)"));
            Assert.True(page.Has("div_HeaderLed"));
        }

        [Fact]
        public void DeleteAfterASaleKeepsThePopupOpen()
        {
            var b = host.NewBrowser();
            // The row check is posted as on, so the delete acts on the selected item. Afterwards
            // only Lab Coat is left in the item grid.
            var page = b.Click(Sell(b, "24CS002"), "btnInvDelete", "chkSel", "on");
            Assert.Equal(new[] { "Lab Coat" }, page.Rows("gridInv").Skip(1).Select(r => r[5]));
            // The style of div_HeaderLed shows the popup is still displayed after the delete
            // postback.
            Assert.Contains("display:block", page.Attr("div_HeaderLed", "style"));
        }

        [Fact]
        public void ItemSearchSuggestsWhatStartsWithTheTypedText()
        {
            var b = host.NewBrowser();
            // An empty prefix matches every code, and a count of 10 is more than the two seeded
            // items. Each reply is the page method's JSON wrapped in "d".
            Assert.Equal("{\"d\":[\"ITM001\",\"ITM002\"]}", b.Call("GetItemCode", "{\"prefixText\":\"\",\"count\":10}"));
            Assert.Equal("{\"d\":[\"ITM002\"]}", b.Call("GetItemCode", "{\"prefixText\":\"ITM002\",\"count\":10}"));
            // Names are matched by their start, so "Lab" finds only Lab Coat.
            Assert.Equal("{\"d\":[\"Lab Coat\"]}", b.Call("GetItemName", "{\"prefixText\":\"Lab\",\"count\":10}"));
        }
    }
}
