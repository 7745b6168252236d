// The scheme settings popup admits an applicant under a scheme, and deletes a scheme from its list.
using System;
using System.Linq;
using Xunit;

namespace PageTests
{
    public class SchemeTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public SchemeTests(PageHost host) { this.host = host; }

        [Fact]
        public void AdmitsAnApplicantUnderAScheme()
        {
            // Both tests share one database, which the admission and the added scheme change.
            var b = host.NewBrowser();
            var page = b.Get("/");
            Assert.True(page.Has("lnkOpenSchemeSettings"));
            page = b.PostBack(page, "txtapplScheme", "txtapplScheme", "APP9999");
            // An application number that doesn't exist is refused with an alert.
            Assert.Equal("Please Enter Valid Application No", page.Text("lbl_alertScheme"));

            // A known application number fills the applicant's name and class.
            page = b.PostBack(page, "txtapplScheme", "txtapplScheme", "APP1004");
            Assert.Equal("Kavya Sri", page.Text("lbstudnameScheme"));
            Assert.Equal("Commerce", page.Text("lbstandScheme"));
            var other = host.NewBrowser();
            // The second browser clears its own scheme form. The first browser's applicationNo
            // call for "26" must still answer "0".
            other.Click(other.Get("/"), "btnclearScheme");
            Assert.Equal("{\"d\":\"0\"}", b.Call("applicationNo", "{\"applno\":\"26\"}"));
            string scheme = host.Scalar("select TextCode from textvaltable where TextCriteria = 'Schm' and TextVal = @p0", "Sports Quota Scheme");
            // A scheme date posted as empty is refused with the fill-all-fields alert.
            Assert.Equal("Please Fill The All Field", b.Click(page, "btnadmitScheme", "ddl_reasonScheme", scheme, "txtamountScheme", "5000", "txt_schmdate", "").Text("lbl_alertScheme"));
            // With txt_schmdate left out, the page's own date is posted, and the check below
            // expects that date to be today.
            page = b.Click(page, "btnadmitScheme", "ddl_reasonScheme", scheme, "txtamountScheme", "5000");
            // The new applicant is admitted with admission number 26001.
            Assert.Equal("Admitted Successfully. Your Admission No: 26001", page.Text("lbl_alertScheme"));

            var reg = host.Query("select Roll_Admit, Roll_No, Batch_Year, degree_code, cast(IsSchemeAdmission as int), IsSchemeCode, IsSchemeAmount, SchemeDate from Registration where App_No = 1004");
            Assert.Equal(1, reg.Rows.Count);
            // The first six columns are joined with spaces. The amount goes through ToDecimal so
            // that it reads "5000".
            Assert.Equal("26001 APP1004 2026 2 1 " + scheme + " 5000", string.Join(" ", reg.Rows[0].ItemArray.Take(6)) + " " + Convert.ToDecimal(reg.Rows[0][6]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(reg.Rows[0][7]));
            // The applicant's is_enroll becomes 2 on admission.
            Assert.Equal("2", host.Scalar("select is_enroll from applyn where app_no = 1004"));
            Assert.Equal("0", host.Scalar("select count(*) from FT_FeeAllot where App_No = 1004"));
            // The admission allots no fees to 1004, and the table keeps the 12 rows it already
            // held.
            Assert.Equal("12", host.Scalar("select count(*) from FT_FeeAllot"));
        }

        [Fact]
        public void DeletesASchemeFromTheList()
        {
            var b = host.NewBrowser();
            // The plus button opens the add box, and saving stores Merit Scheme in textvaltable
            // under its own TextCode.
            var page = b.Click(b.Get("/"), "btn_plusScheme");
            page = b.Click(page, "btn_addgroup1Scheme", "txt_addgroupScheme", "Merit Scheme");
            string code = host.Scalar("select TextCode from textvaltable where TextCriteria = 'Schm' and TextVal = @p0", "Merit Scheme");
            Assert.Contains("Merit Scheme", page.Items("ddl_reasonScheme"));

            // Minus with Merit Scheme selected only asks for confirmation; btn_delScheme performs
            // the delete.
            page = b.Click(page, "btn_minusScheme", "ddl_reasonScheme", code);
            Assert.Equal("Do You Want Delete The Record", page.Text("lbl_delScheme"));
            page = b.Click(page, "btn_delScheme");
            Assert.Equal("Deleted Sucessfully", page.Text("lbl_delScheme"));
            // The scheme's row is gone from textvaltable and from the list, while Sports Quota
            // Scheme stays.
            Assert.Equal("0", host.Scalar("select count(*) from textvaltable where TextCode = @p0", code));
            Assert.DoesNotContain("Merit Scheme", page.Items("ddl_reasonScheme"));
            Assert.Contains("Sports Quota Scheme", page.Items("ddl_reasonScheme"));
        }
    }
}
