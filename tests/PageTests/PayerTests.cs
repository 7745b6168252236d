// Staff, vendor and other payers: find or enter the payer, choose a ledger and amount, save;
// the receipt and the rows written carry the payer's member type (2 staff, 3 vendor, 4 other).
using System.Linq;
using Xunit;

namespace PageTests
{
    /// <summary>
    /// All tests share this class's database, so rows one test writes, such as receipts, allotments
    /// and renamed staff, remain there for the others.
    /// </summary>
    public class PayerTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public PayerTests(PageHost host) { this.host = host; }

        /// <summary>
        /// The option index follows the order Student, Staff, Vendor, Others. "Vendor" therefore
        /// posts ctl00$MainContent$rbl_rollnoNew$2, and a kind not in the list gives index -1.
        /// </summary>
        static Page Payer(Browser b, string kind) { return b.PostBack(b.Get("/"), "ctl00$MainContent$rbl_rollnoNew$" + "Student,Staff,Vendor,Others".Split(',').ToList().IndexOf(kind), "rbl_rollnoNew", kind); }

        // Pays the amount on the ledger as a student receipt is paid (choose, save, confirm).
        static Page Pay(Browser b, Page page, string ledger, string amount) { return ReceiptTests.Pay(b, page, page.GridRow("lbl_feetype", ledger), amount); }

        /// <summary>
        /// Each transaction row of the receipt becomes
        /// MemType|App_No|HeaderFK|LedgerFK|FeeCategory|Debit, and rows are joined with ';', so an
        /// unexpected second row would show in the comparison.
        /// </summary>
        string Line(string receiptNo) { return host.Scalar("select group_concat(MemType || '|' || App_No || '|' || HeaderFK || '|' || LedgerFK || '|' || FeeCategory || '|' || Debit, ';') from FT_FinDailyTransaction where TransCode = @p0", receiptNo); }

        /// <summary>
        /// Only finance year 2 is read, so the year-1 rows from LastYearMess never enter the
        /// Total|Paid|Balance result.
        /// </summary>
        string Allot(int memType, int appNo, int ledger) { return host.Scalar("select TotalAmount || '|' || PaidAmount || '|' || BalAmount from FT_FeeAllot where MemType = @p0 and App_No = @p1 and LedgerFK = @p2 and FinYearFK = 2", memType, appNo, ledger); }

        // The payer's Mess Fee of the earlier finance year (1); the add-fee popup allots to the current one (2).
        void LastYearMess(int memType, int appNo) { host.Query("insert into FT_FeeAllot (MemType, App_No, HeaderFK, LedgerFK, FeeCategory, FinYearFK, TotalAmount, BalAmount) values (@p0, @p1, 3, 7, 0, 1, 900, 900)", memType, appNo); }

        /// <summary>
        /// The ledger search opens the add-fee popup. The save then posts the amount typed into the
        /// chosen ledger row's txt_NewLedger box.
        /// </summary>
        static Page AddFee(Browser b, Page page, string ledger, string amount)
        {
            page = b.Click(page, "btn_ledgesearch");
            // GridRow finds the popup row by its lbl_legerpop label, and Name turns that row id
            // into the field name the form posts.
            return b.Click(page, "btn_ledgersave", page.Name(page.GridRow("lbl_legerpop", ledger) + "$txt_NewLedger"), amount);
        }

        [Fact]
        public void StaffFoundInTheLookupPaysPartOfALedger()
        {
            var b = host.NewBrowser();
            var page = b.Click(Payer(b, "Staff"), "btn_staffLook");
            // Searching "Lak" must list STF001 as the only match in the staff spread.
            page = b.Click(page, "btn_go2Staff", "txtsearch1", "Lak");
            Assert.Equal("S.No Staff Code Staff Name Department 1 STF001 Lakshmi Narayanan Computer Science", page.Text("Fpspread2"));
            // The event argument "0,1" picks from the spread's first result row and fills the
            // staff fields, as the name check shows.
            page = b.PostBack(page, "Fpspread2", "__EVENTARGUMENT", "0,1");
            Assert.Equal("Lakshmi Narayanan", page.Value("txtname_staff"));
            // The year-1 Mess Fee of 900 is inserted first. The grid must then show only the new
            // 800, not 800 plus 900.
            LastYearMess(2, 501);
            page = AddFee(b, page, "Mess Fee", "800");
            Assert.Equal("800", page.Value(page.GridRow("lbl_feetype", "Mess Fee") + "_txt_bal_amt"));
            // The number is read before paying because a save moves the page on to the next
            // receipt number.
            string receiptNo = page.Value("txt_rcptno");

            page = Pay(b, page, "Hostel Rent", "1500");

            Assert.Contains("Name : Lakshmi Narayanan Staff Code : STF001 Computer Science", page.Text("contentDiv"));
            Assert.Contains("Hostel Fees - Hostel Rent 1500.00", page.Text("contentDiv"));
            // Hostel Rent is header 3 and ledger 6, paid as one row of 1500 by MemType 2 for staff
            // 501.
            Assert.Equal("2|501|3|6|0|1500", Line(receiptNo));
            // The 4000 allotted less the 1500 paid leaves 2500, both in the table and in the grid
            // below.
            Assert.Equal("4000|1500|2500", Allot(2, 501, 6));
            Assert.Equal("2500", page.Value(page.GridRow("lbl_feetype", "Hostel Rent") + "_txt_bal_amt"));
        }

        [Fact]
        public void StaffDuesByGroupHeaderListEachLedgerOnce()
        {
            var b = host.NewBrowser();
            // With Group Header selection, the staff dues grid must list the Hostel Rent ledger in
            // exactly one row.
            var page = b.PostBack(b.PostBack(Payer(b, "Staff"), "cb_selcthd", "cb_selcthd", "on"), "rbl_headerselect", "rbl_headerselect", "Group Header");
            page = b.PostBack(page, "txtroll_staff", "txtroll_staff", "STF001");
            Assert.Equal(1, page.Rows("grid_Details").Count(r => r.Any(c => c.Contains("Hostel Rent"))));
        }

        [Fact]
        public void StaffWithAHyphenInTheNameIsFoundByName()
        {
            var b = host.NewBrowser();
            var page = Payer(b, "Staff");
            // The rename is made after the page has opened, so the lookup on postback reads the
            // new name from the database.
            host.Query("update staffmaster set staff_name = 'Meena-Raj' where staff_code = 'STF002'");
            // The typed value is name-code. Although the name itself holds a hyphen, the code,
            // name and department must still come out right.
            page = b.PostBack(page, "txtname_staff", "txtname_staff", "Meena-Raj-STF002");
            Assert.Equal("STF002|Meena-Raj|Administration", page.Value("txtroll_staff") + "|" + page.Value("txtname_staff") + "|" + page.Value("txtDept_staff"));
        }

        [Fact]
        public void VendorFoundByNamePaysALedger()
        {
            var b = host.NewBrowser();
            var page = Payer(b, "Vendor");
            host.Query("update co_vendormaster set VendorName = 'Sri-Ganesh Stationers' where VendorPK = 1");
            // The vendor value is name-code-key, with a hyphen inside the name as well.
            page = b.PostBack(page, "txtname_vendor", "txtname_vendor", "Sri-Ganesh Stationers-VEN0001-1");
            LastYearMess(3, 1);
            page = AddFee(b, page, "Mess Fee", "600");
            Assert.Equal("600", page.Value(page.GridRow("lbl_feetype", "Mess Fee") + "_txt_bal_amt"));
            string receiptNo = page.Value("txt_rcptno");

            page = Pay(b, page, "Stationery Sales", "1000");

            Assert.Contains("Name : Sri-Ganesh Stationers Vendor : VEN0001", page.Text("contentDiv"));
            // Stationery Sales is header 4 and ledger 9. Paying the whole 1000 leaves a balance of
            // 0.
            Assert.Equal("3|1|4|9|0|1000", Line(receiptNo));
            Assert.Equal("1000|1000|0", Allot(3, 1, 9));
        }

        [Fact]
        public void OtherPayerIsKeptAllottedAndPays()
        {
            var b = host.NewBrowser();
            // The other payer's name is posted first. GO then saves mobile, address, city and
            // company as a new vendor row, VendorPK 2 with code VEN0002, whose VendorType is -5.
            var page = b.PostBack(Payer(b, "Others"), "txtroll_other", "txtroll_other", "Ravi Shankar");
            page = b.Click(page, "btnGO_other", "txt_otherMobile", "9000011111",
                "txtAdd1_Other", "4 Gandhi Road", "txtAdd2_Other", "Madurai", "txtname_other", "Ravi Traders");
            Assert.Equal("VEN0002|Ravi Shankar|9000011111|4 Gandhi Road|Madurai|Ravi Traders|-5",
                host.Scalar("select VendorCode || '|' || VendorName || '|' || VendorMobileNo || '|' || VendorAddress || '|' || VendorCity || '|' || VendorCompName || '|' || VendorType from CO_VendorMaster where VendorPK = 2"));

            // the add-fee popup allots Mess Fee 2500 to the other payer (MemType 4) in the current finance year
            LastYearMess(4, 2);
            page = AddFee(b, page, "Mess Fee", "2500");
            string receiptNo = page.Value("txt_rcptno");

            page = Pay(b, page, "Mess Fee", "1000");

            Assert.Contains("Name : Ravi Shankar Mobile : 9000011111 Ravi Traders", page.Text("contentDiv"));
            // Mess Fee is header 3 and ledger 7, paid under MemType 4 for the other payer 2.
            Assert.Equal("4|2|3|7|0|1000", Line(receiptNo));
            // 2500 allotted, 1000 paid, 1500 left.
            Assert.Equal("2500|1000|1500", Allot(4, 2, 7));
        }

        [Fact]
        public void StaffChallanIsPrintedFromTheStaffsDues()
        {
            var b = host.NewBrowser();
            // The challan option is chosen in place of a receipt before the staff member is found.
            var page = b.PostBack(b.Get("/"), "ctl00$MainContent$rdo_challan", "ctl00$MainContent$same", "rdo_challan");
            page = b.PostBack(b.PostBack(page, "ctl00$MainContent$rbl_rollnoNew$1", "rbl_rollnoNew", "Staff"), "txtroll_staff", "txtroll_staff", "STF001");
            string row = page.GridRow("lbl_feetype", "Hostel Rent");

            // Printing with the Hostel Rent row checked and 1000 to be paid produces a challan,
            // not a receipt.
            page = b.Click(page, "btn_print", page.Name(row + "$cb_selectLedger"), "on", page.Name(row + "$txt_tobepaid_amt"), "1000");

            Assert.Contains("Challan No : CHL0001", page.Text("contentDiv"));
            // Exactly one challan row exists, and it ties CHL0001 to staff 501 and ledger 6.
            Assert.Equal("CHL0001|501|6", host.Scalar("select ChallanNo || '|' || App_No || '|' || LedgerFK from FT_ChallanDet"));
            // The 1000 is recorded as ChlTaken on the staff member's allotment.
            Assert.Equal("1000", host.Scalar("select ChlTaken from FT_FeeAllot where MemType = 2 and App_No = 501"));
        }
    }
}
