#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///financemod_newchallanreceiptother_aspx 的类
    ///</summary>
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, global::System.Web.IHttpHandler {
        #region 框架生成的代码
        /// <summary>
        /// Takes the writer and the container whose Controls collection supplies the markup pieces;
        /// it returns nothing and keeps no state of its own, appending everything to __w. The
        /// container is touched only after all script has been written. A null container, or one
        /// holding fewer than 38 controls, therefore throws partway through the output rather than
        /// before any text is written.
        /// </summary>
        private void __RenderContent2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
    // WriteUTF8ResourceString copies size bytes, starting at offset, from the page's UTF-8
    // resource; the last argument marks the range as ASCII-only. The ranges in this method follow
    // on from one another: 22548 plus 283 gives 22831, the next offset, and 22831 plus 391 gives
    // 23222. Changing one range's length without shifting every later offset would cut or repeat
    // script text.
    this.WriteUTF8ResourceString(__w, 22548, 283, true);

            // Each control id is written bare between two fragments. The fragment before it ends
            // with an opening quote inside getElementById, and the fragment after it starts with
            // the matching closing quote. Some calls use double quotes and some use single quotes,
            // so one side of a pair must never be edited alone.
            __w.Write(div_cheque.ClientID);

            __w.Write("\").style.display = \"none\";\r\n            //            document.getElementById(\"");

            __w.Write(div_card.ClientID);

    this.WriteUTF8ResourceString(__w, 22831, 391, true);

            // The same cheque, DD and card ids recur in several branches of the toggle script.
            // Because each occurrence is written from ClientID, renaming a control or moving it
            // under another naming container changes every occurrence together, while the
            // surrounding fragments stay unchanged.
            __w.Write(div_cheque.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(div_card.ClientID);

    // This branch shows div_cheque along with lbl_chqno and txt_chqno, and hides div_card,
    // lbl_ddno and txt_ddno. div_cheque is shared by the cheque and DD layouts. Which of the two
    // the user sees depends on which label and text boxes inside it are switched on, not on the
    // container itself.
    this.WriteUTF8ResourceString(__w, 23222, 719, true);

            __w.Write(div_cheque.ClientID);

            __w.Write("\").style.display = \"block\";\r\n                document.getElementById(\"");

            __w.Write(lbl_chqno.ClientID);

            __w.Write("\").style.display = \"block\";\r\n                document.getElementById(\"");

            __w.Write(txt_chqno.ClientID);

            __w.Write("\").style.display = \"block\";\r\n\r\n                document.getElementById(\"");

            __w.Write(div_card.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(lbl_ddno.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(txt_ddno.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(txt_ddnar.ClientID);

    // The DD branch mirrors the cheque branch above. div_cheque stays visible, lbl_ddno, txt_ddno
    // and txt_ddnar are shown, and div_card and lbl_chqno are hidden. Since the cheque and DD
    // branches each set fields of both groups, switching from one to the other swaps the visible
    // number field inside the shared div.
    this.WriteUTF8ResourceString(__w, 23941, 713, true);

            __w.Write(div_cheque.ClientID);

            __w.Write("\").style.display = \"block\";\r\n                document.getElementById(\"");

            __w.Write(lbl_ddno.ClientID);

            __w.Write("\").style.display = \"block\";\r\n                document.getElementById(\"");

            __w.Write(txt_ddno.ClientID);

            __w.Write("\").style.display = \"block\";\r\n                document.getElementById(\"");

            __w.Write(txt_ddnar.ClientID);

            __w.Write("\").style.display = \"block\";\r\n\r\n                document.getElementById(\"");

            __w.Write(div_card.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(lbl_chqno.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(txt_chqno.ClientID);

    // The card branch only hides div_cheque and shows div_card. The cheque and DD labels and boxes
    // inside div_cheque keep whatever display they had before, which does not show because their
    // container is hidden.
    this.WriteUTF8ResourceString(__w, 24654, 350, true);

            __w.Write(div_cheque.ClientID);

            __w.Write("\").style.display = \"none\";\r\n                document.getElementById(\"");

            __w.Write(div_card.ClientID);

            __w.Write("\").style.display = \"block\";\r\n            }\r\n        }\r\n\r\n    </script>\r\n    <script type=\"text/javascript\">\r\n        function DisplayLoadingDiv() {\r\n            document.getElementById(\"");

            // The loading indicator is the single element divImageLoading, shown by
            // DisplayLoadingDiv and hidden by HideLoadingDiv; both functions look it up by the
            // same rendered id.
            __w.Write(divImageLoading.ClientID);

            __w.Write("\").style.display = \"block\";\r\n        }\r\n        function HideLoadingDiv() {\r\n            document.getElementById(\"");

            __w.Write(divImageLoading.ClientID);

            __w.Write("\").style.display = \"none\";\r\n        }\r\n    </script>\r\n    <script type=\"text/javascript\">\r\n        window.onload = window.history.forward(0);\r\n        function otherBank(itemid) {\r\n            var txtid = document.getElementById(\"");

            __w.Write(txt_other.ClientID);

    this.WriteUTF8ResourceString(__w, 25004, 337, true);

            __w.Write(txtCardType.ClientID);

    this.WriteUTF8ResourceString(__w, 25341, 339, true);

            __w.Write(txtCardTypeMd.ClientID);

    this.WriteUTF8ResourceString(__w, 25680, 373, true);

            // The invoice-total script looks up lblInvTotAmount, sets totAmt to 0, and then
            // fetches the gridInv table. The sum is therefore rebuilt from zero on each call
            // rather than carried over from an earlier one.
            __w.Write(lblInvTotAmount.ClientID);

            __w.Write("\");\r\n            var totAmt = 0;\r\n\r\n            var tbl = document.getElementById(\"");

            __w.Write(gridInv.ClientID);

    this.WriteUTF8ResourceString(__w, 26053, 1135, true);

            // The header selection script works with rbl_headerselect, txt_grpheader,
            // cb_selectHeadAll and cbl_grpheader: a radio list, a text box, a single check box and
            // a check box list. The txt_grpheader id closes with a single quote while the next two
            // close with double quotes, so the fragments on each side must be kept in step.
            __w.Write(rbl_headerselect.ClientID);

    this.WriteUTF8ResourceString(__w, 27188, 294, true);

            __w.Write(txt_grpheader.ClientID);

            __w.Write("\');\r\n            var checkid = document.getElementById(\"");

            __w.Write(cb_selectHeadAll.ClientID);

            __w.Write("\");\r\n            var cblid = document.getElementById(\"");

            __w.Write(cbl_grpheader.ClientID);

    this.WriteUTF8ResourceString(__w, 27482, 577, true);

            // Right after txt_rcptno is looked up, the function sets recpt.value to an empty
            // string. Changing the header selection therefore empties that field, dropping
            // whatever value it held.
            __w.Write(txt_rcptno.ClientID);

            __w.Write("\');\r\n            recpt.value = \"\";\r\n        }\r\n        function cb_selectsingleHeadAllChange() {\r\n            var txtname = \"\";\r\n            var radiolist = document.getElementById(\'");

            // cb_selectsingleHeadAllChange looks up the same four header controls as the function
            // above and then reaches txt_rcptno again, so both header handlers touch that field.
            __w.Write(rbl_headerselect.ClientID);

    this.WriteUTF8ResourceString(__w, 28059, 320, true);

            __w.Write(txt_grpheader.ClientID);

            __w.Write("\');\r\n            var cball = document.getElementById(\'");

            __w.Write(cb_selectHeadAll.ClientID);

            __w.Write("\');\r\n            var cbsingel = document.getElementById(\'");

            __w.Write(cbl_grpheader.ClientID);

    this.WriteUTF8ResourceString(__w, 28379, 1201, true);

            __w.Write(txt_rcptno.ClientID);

    this.WriteUTF8ResourceString(__w, 29580, 293, true);

            // The cash grid script fetches grid_Cash and then reads txt_return and Txt_amt, the
            // latter held as txttotaltobepaid, so it handles the cash rows together with the
            // amount box.
            __w.Write(grid_Cash.ClientID);

    this.WriteUTF8ResourceString(__w, 29873, 1392, true);

            __w.Write(txt_return.ClientID);

            __w.Write("\");\r\n                        var txttotaltobepaid = document.getElementById(\"");

            __w.Write(Txt_amt.ClientID);

    this.WriteUTF8ResourceString(__w, 31265, 500, true);

            // The select-all handler fetches chkGridSelectAll and then the grid_Details table.
            // grid_Details is also the table the three total handlers below read, so all four
            // lookups must resolve to the same element.
            __w.Write(chkGridSelectAll.ClientID);

            __w.Write("\");\r\n            var tbl = document.getElementById(\"");

            __w.Write(grid_Details.ClientID);

    this.WriteUTF8ResourceString(__w, 31765, 611, true);

            // This total handler begins by clearing Txt_amt through partAmt and setting
            // tottobepaidval and totbalamt to 0.00. It then fetches the same Txt_amt element again
            // as txttotaltobepaid, together with txt_balamt. Because the box is emptied and the
            // sums are zeroed first, the totals are rebuilt from the grid on each call, and any
            // amount typed into Txt_amt is discarded whenever the handler runs.
            __w.Write(lbl_CurPay.ClientID);

            __w.Write("\");\r\n            var curToPayAmtVal = 0;\r\n\r\n            var partAmt = document.getElementById(\"");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\");\r\n            partAmt.value = \"\";\r\n\r\n\r\n            var tottobepaidval = 0.00;\r\n            var totbalamt = 0.00;\r\n            var txttotaltobepaid = document.getElementById(\"");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\");\r\n            var txtbalanceamount = document.getElementById(\"");

            __w.Write(txt_balamt.ClientID);

            __w.Write("\");\r\n\r\n            var tbl = document.getElementById(\"");

            __w.Write(grid_Details.ClientID);

    // This chunk and the one at 35802 are about the same size (3426 and 3451) and are followed by
    // the same sequence of control ids. Logic changed in one of the two row-total handlers usually
    // has to be repeated in the other.
    this.WriteUTF8ResourceString(__w, 32376, 3426, true);

            __w.Write(lbl_CurPay.ClientID);

            __w.Write("\");\r\n            var curToPayAmtVal = 0;\r\n\r\n            var partAmt = document.getElementById(\"");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\");\r\n            partAmt.value = \"\";\r\n\r\n\r\n            var tottobepaidval = 0.00;\r\n            var totbalamt = 0.00;\r\n            var txttotaltobepaid = document.getElementById(\"");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\");\r\n            var txtbalanceamount = document.getElementById(\"");

            __w.Write(txt_balamt.ClientID);

            __w.Write("\");\r\n\r\n            var tbl = document.getElementById(\"");

            __w.Write(grid_Details.ClientID);

    this.WriteUTF8ResourceString(__w, 35802, 3451, true);

            // The third handler works differently from the two above. It starts fnlTotAmt,
            // fnlPaidAmt and fnlBalAmt at 0 and reaches txt_totamt, txt_paidamt and txt_balamt,
            // covering the total, paid and balance boxes together. Unlike the other two, it does
            // not clear Txt_amt first.
            __w.Write(lbl_CurPay.ClientID);

            __w.Write("\");\r\n            var curToPayAmtVal = 0;\r\n            var fnlTotAmt = 0;\r\n            var fnlPaidAmt = 0;\r\n            var fnlBalAmt = 0;\r\n            var txttotaltobepaid = document.getElementById(\"");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\");\r\n            var txtmaintotalamount = document.getElementById(\"");

            __w.Write(txt_totamt.ClientID);

            __w.Write("\");\r\n            var txtmainpaidamount = document.getElementById(\"");

            __w.Write(txt_paidamt.ClientID);

            __w.Write("\");\r\n            var txtmainbalanceamount = document.getElementById(\"");

            __w.Write(txt_balamt.ClientID);

            __w.Write("\");\r\n            var tbl = document.getElementById(\"");

            __w.Write(grid_Details.ClientID);

    this.WriteUTF8ResourceString(__w, 39253, 4886, true);

            // contentDiv is the only id written between the two large ranges at 39253 and 44139,
            // which together hold 4886 plus 1478, or 6364, bytes of script.
            __w.Write(contentDiv.ClientID);

    this.WriteUTF8ResourceString(__w, 44139, 1478, true);

            __w.Write(lblerrScheme.ClientID);

    this.WriteUTF8ResourceString(__w, 45617, 317, true);

            // txtadmnoScheme is also reset by viewSchemeAdmission and clearScheme further down, so
            // all three scripts must refer to the same rendered id.
            __w.Write(txtadmnoScheme.ClientID);

    this.WriteUTF8ResourceString(__w, 45934, 596, true);

            // cbfine, txtfine and ddlfinefee are fetched together here. The two validation passes
            // below read the same three controls, and when boolfine is false they mark txtfine and
            // ddlfinefee in red.
            __w.Write(cbfine.ClientID);

            __w.Write("\');\r\n            var txtfineId = document.getElementById(\'");

            __w.Write(txtfine.ClientID);

            __w.Write("\');\r\n            var ddlfineId = document.getElementById(\'");

            __w.Write(ddlfinefee.ClientID);

    this.WriteUTF8ResourceString(__w, 46530, 394, true);

            // The history view fetches div_History and the gridHist table; the function that
            // follows hides div_History again and returns false.
            __w.Write(div_History.ClientID);

            __w.Write("\');\r\n            var tbl = document.getElementById(\"");

            __w.Write(gridHist.ClientID);

    this.WriteUTF8ResourceString(__w, 46924, 597, true);

            // These hide functions return false. When one is used as an onclick handler, that
            // cancels the element's default action, such as following a link or submitting the
            // form.
            __w.Write(div_History.ClientID);

            __w.Write("\');\r\n            divid.style.display = \"none\";\r\n            return false;\r\n        }\r\n\r\n        function addFeesDiv() {\r\n            var modeName = \"\";\r\n            var mode = document.getElementById(\'");

            // The payer type is taken from the selected item of rbl_rollnoNew. It is compared
            // against the list item texts "Student", "Staff", "Vendor" and "Others".
            __w.Write(rbl_rollnoNew.ClientID);

    this.WriteUTF8ResourceString(__w, 47521, 279, true);

            // addFeesDiv sets roll, name and dept to empty strings and boolflYr to false, then
            // fills them in the branch that matches modeName.
            __w.Write(div_HeaderLed.ClientID);

            __w.Write("\');\r\n            var roll = \"\";\r\n            var name = \"\";\r\n            var dept = \"\";\r\n            var boolflYr = false;\r\n            if (modeName == \"Student\") {\r\n                var roll = document.getElementById(\'");

            // In the Student branch, roll, name and dept come from txt_rollno, txt_name and
            // txt_dept. It then starts count at 0 and strText empty before reading chkfyear and
            // chklsfyear. The staff and vendor branches instead set boolflYr to true outright.
            __w.Write(txt_rollno.ClientID);

            __w.Write("\').value;\r\n                var name = document.getElementById(\'");

            __w.Write(txt_name.ClientID);

            __w.Write("\').value;\r\n                var dept = document.getElementById(\'");

            __w.Write(txt_dept.ClientID);

            __w.Write("\').value;\r\n                var count = 0;\r\n                var strText = \"\";\r\n                var cbflnyr = document.getElementById(\'");

            __w.Write(chkfyear.ClientID);

            __w.Write("\');\r\n                var cblflnyr = document.getElementById(\'");

            __w.Write(chklsfyear.ClientID);

    this.WriteUTF8ResourceString(__w, 47800, 1059, true);

            // The staff branch reads txtroll_staff, txtname_staff and txtDept_staff into the same
            // roll, name and dept variables the Student branch uses. Code after the if chain
            // therefore reads one set of values whichever payer type was chosen.
            __w.Write(txtroll_staff.ClientID);

            __w.Write("\').value;\r\n                var name = document.getElementById(\'");

            __w.Write(txtname_staff.ClientID);

            __w.Write("\').value;\r\n                var dept = document.getElementById(\'");

            __w.Write(txtDept_staff.ClientID);

            __w.Write("\').value;\r\n                boolflYr = true;\r\n            }\r\n            else if (modeName == \"Vendor\") {\r\n                var roll = document.getElementById(\'");

            // The vendor branch follows the staff pattern with txtroll_vendor, txtname_vendor and
            // txtDept_vendor, and it also sets boolflYr to true.
            __w.Write(txtroll_vendor.ClientID);

            __w.Write("\').value;\r\n                var name = document.getElementById(\'");

            __w.Write(txtname_vendor.ClientID);

            __w.Write("\').value;\r\n                var dept = document.getElementById(\'");

            __w.Write(txtDept_vendor.ClientID);

            __w.Write("\').value;\r\n                boolflYr = true;\r\n            }\r\n            else if (modeName == \"Others\") {\r\n                var roll = document.getElementById(\'");

            // For the payer type Others, the roll value is read from txtroll_other.
            __w.Write(txtroll_other.ClientID);

            __w.Write("\').value;\r\n                // var name = document.getElementById(\'");

            __w.Write(txtname_other.ClientID);

            __w.Write("\').value;\r\n                // var dept = document.getElementById(\'");

            __w.Write(txt_otherMobile.ClientID);

    this.WriteUTF8ResourceString(__w, 48859, 702, true);

            // This function hides the same div_HeaderLed that addFeesDiv looks up, then returns
            // false.
            __w.Write(div_HeaderLed.ClientID);

            __w.Write("\');\r\n            divid.style.display = \"none\";\r\n            return false;\r\n        }\r\n        function selectAll() {\r\n            var txt = document.getElementById(\'");

            // selectAll and the function after it both work on txt_sem, cb_sem and cbl_sem. The
            // validation passes below mark txt_sem in red when feecat is false.
            __w.Write(txt_sem.ClientID);

            __w.Write("\');\r\n            var cball = document.getElementById(\'");

            __w.Write(cb_sem.ClientID);

            __w.Write("\');\r\n            var cbsingel = document.getElementById(\'");

            __w.Write(cbl_sem.ClientID);

    this.WriteUTF8ResourceString(__w, 49561, 630, true);

            __w.Write(txt_sem.ClientID);

            __w.Write("\');\r\n            var cball = document.getElementById(\'");

            __w.Write(cb_sem.ClientID);

            __w.Write("\');\r\n            var cbsingel = document.getElementById(\'");

            __w.Write(cbl_sem.ClientID);

    this.WriteUTF8ResourceString(__w, 50191, 1225, true);

            // The amount being paid is spread over the grid's rows here, each up to its balance
            // (spreadPayAmount); the rows' balances and totals then follow through checkpaidamount.
            __w.Write(Txt_amt.ClientID);

            __w.Write("\');\r\n            var txtpay = id.value;\r\n            var txtbal = document.getElementById(\'");

            __w.Write(txt_balamt.ClientID);

    this.WriteUTF8ResourceString(__w, 51416, 464, true);

            // The first validation pass reads roll, name, dept, totamt and Payamt as values, and
            // fetches cbfine, cbl_sem and cbl_grpheader as elements. Each failing check paints its
            // field's border red and sets checkgo to false without returning. One run therefore
            // marks every missing field at once instead of stopping at the first.
            __w.Write(txt_rollno.ClientID);

            __w.Write("\').value;\r\n            var name = document.getElementById(\'");

            __w.Write(txt_name.ClientID);

            __w.Write("\').value;\r\n            var dept = document.getElementById(\'");

            __w.Write(txt_dept.ClientID);

            __w.Write("\').value;\r\n            var totamt = document.getElementById(\'");

            __w.Write(txt_totamt.ClientID);

            __w.Write("\').value;\r\n            var Payamt = document.getElementById(\'");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\').value;\r\n            var fine = document.getElementById(\'");

            __w.Write(cbfine.ClientID);

            __w.Write("\');\r\n            var stfine = document.getElementById(\'");

            __w.Write(cbl_sem.ClientID);

            __w.Write("\');\r\n            var header = document.getElementById(\'");

            __w.Write(cbl_grpheader.ClientID);

    this.WriteUTF8ResourceString(__w, 51880, 264, true);

            __w.Write(txtfine.ClientID);

            __w.Write("\').value;\r\n                var finefeecat = document.getElementById(\'");

            __w.Write(ddlfinefee.ClientID);

    this.WriteUTF8ResourceString(__w, 52144, 484, true);

            // The payment mode comes from three radio buttons. When cheque or DD is checked, the
            // bank comes from ddl_bkname, the branch from txt_branch, and the number from
            // txt_chqno for cheque or txt_ddno otherwise. The card path reads ddlCardType and
            // txtLast4No instead.
            __w.Write(rb_cheque.ClientID);

            __w.Write("\');\r\n            var dd = document.getElementById(\'");

            __w.Write(rb_dd.ClientID);

            __w.Write("\');\r\n            var card = document.getElementById(\'");

            __w.Write(rb_card.ClientID);

            __w.Write("\');\r\n            var mode = false;\r\n            if (cheque.checked || dd.checked) {\r\n                var chqno = \"\";\r\n                var bk = document.getElementById(\'");

            __w.Write(ddl_bkname.ClientID);

            __w.Write("\').value;\r\n                var branch = document.getElementById(\'");

            __w.Write(txt_branch.ClientID);

            __w.Write("\').value;\r\n                if (cheque.checked)\r\n                    chqno = document.getElementById(\'");

            __w.Write(txt_chqno.ClientID);

            __w.Write("\').value;\r\n                else\r\n                    chqno = document.getElementById(\'");

            __w.Write(txt_ddno.ClientID);

    this.WriteUTF8ResourceString(__w, 52628, 364, true);

            __w.Write(ddlCardType.ClientID);

            __w.Write("\').value;\r\n                var code = document.getElementById(\'");

            __w.Write(txtLast4No.ClientID);

    this.WriteUTF8ResourceString(__w, 52992, 370, true);

            __w.Write(txt_rollno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (name == null || name == \"\") {\r\n                document.getElementById(\'");

            // name and dept are flagged only when null or exactly the empty string. A value made
            // only of spaces passes these two checks, because no trim is applied to them as it is
            // to the fine amount.
            __w.Write(txt_name.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (dept == null || dept == \"\") {\r\n                document.getElementById(\'");

            __w.Write(txt_dept.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            //            if (totamt == null || totamt == \"\" || totamt == \"0\") {\r\n            //                document.getElementById(\'");

            __w.Write(txt_totamt.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n            //                checkgo = false;\r\n            //            }\r\n            //            if (Payamt == null || Payamt == \"\" || Payamt == \"0\") {\r\n            //                document.getElementById(\'");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n            //                checkgo = false;\r\n            //            }\r\n            if (!boolfine) {\r\n                if (fineamt.trim() == \"\" || fineamt.trim() == null) {\r\n                    document.getElementById(\'");

            // When boolfine is false, txtfine is marked if the trimmed fine amount is empty, and
            // ddlfinefee is marked if the trimmed category is empty or chfee is false. checkgo
            // becomes false in every case. For example, with a fine amount of "50", a category
            // chosen and chfee true, no border turns red, yet checkgo still ends false.
            __w.Write(txtfine.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                }\r\n                if (finefeecat.trim() == \"\" || finefeecat.trim() == null || !chfee) {\r\n                    document.getElementById(\'");

            __w.Write(ddlfinefee.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                }\r\n                checkgo = false;\r\n            }\r\n            if (!feecat) {\r\n                document.getElementById(\'");

            __w.Write(txt_sem.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (!headerid) {\r\n                document.getElementById(\'");

            __w.Write(txt_grpheader.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (!mode) {\r\n                if (cheque.checked || dd.checked) {\r\n                    document.getElementById(\'");

            // When mode is false, the fields marked depend on the radio buttons. With cheque or DD
            // checked, ddl_bkname and txt_branch are marked, plus txt_chqno for cheque or txt_ddno
            // for DD, and checkgo becomes false. Otherwise ddlCardType and txtLast4No are marked.
            __w.Write(ddl_bkname.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    document.getElementById(\'");

            __w.Write(txt_branch.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    if (cheque.checked)\r\n                        document.getElementById(\'");

            __w.Write(txt_chqno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    else\r\n                        document.getElementById(\'");

            __w.Write(txt_ddno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    checkgo = false;\r\n                }\r\n                else {\r\n                    document.getElementById(\'");

            __w.Write(ddlCardType.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    document.getElementById(\'");

            __w.Write(txtLast4No.ClientID);

    this.WriteUTF8ResourceString(__w, 53362, 642, true);

            __w.Write(txt_rcptno.ClientID);

    this.WriteUTF8ResourceString(__w, 54004, 259, true);

            // The second validation pass reads the same fields in the same order as the first, but
            // adds three checks. txt_totamt and Txt_amt are flagged when empty or equal to "0",
            // and txt_rcptno is flagged when reciptno is empty. A change to a check the two passes
            // share has to be made in both.
            __w.Write(txt_rollno.ClientID);

            __w.Write("\').value;\r\n            var name = document.getElementById(\'");

            __w.Write(txt_name.ClientID);

            __w.Write("\').value;\r\n            var dept = document.getElementById(\'");

            __w.Write(txt_dept.ClientID);

            __w.Write("\').value;\r\n            var totamt = document.getElementById(\'");

            __w.Write(txt_totamt.ClientID);

            __w.Write("\').value;\r\n            var Payamt = document.getElementById(\'");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\').value;\r\n            var fine = document.getElementById(\'");

            __w.Write(cbfine.ClientID);

            __w.Write("\');\r\n            var stfine = document.getElementById(\'");

            __w.Write(cbl_sem.ClientID);

            __w.Write("\');\r\n            var header = document.getElementById(\'");

            __w.Write(cbl_grpheader.ClientID);

    this.WriteUTF8ResourceString(__w, 54263, 262, true);

            __w.Write(txtfine.ClientID);

            __w.Write("\').value;\r\n                var finefeecat = document.getElementById(\'");

            __w.Write(ddlfinefee.ClientID);

    this.WriteUTF8ResourceString(__w, 54525, 486, true);

            __w.Write(rb_cheque.ClientID);

            __w.Write("\');\r\n            var dd = document.getElementById(\'");

            __w.Write(rb_dd.ClientID);

            __w.Write("\');\r\n            var card = document.getElementById(\'");

            __w.Write(rb_card.ClientID);

            __w.Write("\');\r\n\r\n            var mode = false;\r\n            if (cheque.checked || dd.checked) {\r\n                var chqno = \"\";\r\n                var bk = document.getElementById(\'");

            __w.Write(ddl_bkname.ClientID);

            __w.Write("\').value;\r\n                var branch = document.getElementById(\'");

            __w.Write(txt_branch.ClientID);

            __w.Write("\').value;\r\n                if (cheque.checked)\r\n                    chqno = document.getElementById(\'");

            __w.Write(txt_chqno.ClientID);

            __w.Write("\').value;\r\n                else\r\n                    chqno = document.getElementById(\'");

            __w.Write(txt_ddno.ClientID);

    this.WriteUTF8ResourceString(__w, 55011, 364, true);

            __w.Write(ddlCardType.ClientID);

            __w.Write("\').value;\r\n                var code = document.getElementById(\'");

            __w.Write(txtLast4No.ClientID);

    this.WriteUTF8ResourceString(__w, 55375, 370, true);

            __w.Write(txt_rollno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (name == null || name == \"\") {\r\n                document.getElementById(\'");

            __w.Write(txt_name.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (dept == null || dept == \"\") {\r\n                document.getElementById(\'");

            __w.Write(txt_dept.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (totamt == null || totamt == \"\" || totamt == \"0\") {\r\n                document.getElementById(\'");

            // The zero test is a string comparison, so "0" is flagged while "0.00" or " 0" passes.
            // A total shown as 0.00 therefore does not stop this pass.
            __w.Write(txt_totamt.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (Payamt == null || Payamt == \"\" || Payamt == \"0\") {\r\n                document.getElementById(\'");

            __w.Write(Txt_amt.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (!boolfine) {\r\n                if (fineamt.trim() == \"\" || fineamt.trim() == null) {\r\n                    document.getElementById(\'");

            __w.Write(txtfine.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                }\r\n                if (finefeecat.trim() == \"\" || finefeecat.trim() == null || !chfee) {\r\n                    document.getElementById(\'");

            __w.Write(ddlfinefee.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                }\r\n                checkgo = false;\r\n            }\r\n            if (!feecat) {\r\n                document.getElementById(\'");

            __w.Write(txt_sem.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (!headerid) {\r\n                document.getElementById(\'");

            __w.Write(txt_grpheader.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (reciptno == null || reciptno == \"\") {\r\n                document.getElementById(\'");

            // Every check runs whatever the earlier ones found, so placing the reciptno check
            // between the header check and the mode check only changes the order in which borders
            // turn red, not which fields end up marked.
            __w.Write(txt_rcptno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                checkgo = false;\r\n            }\r\n            if (!mode) {\r\n                if (cheque.checked || dd.checked) {\r\n                    document.getElementById(\'");

            __w.Write(ddl_bkname.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    document.getElementById(\'");

            __w.Write(txt_branch.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    if (cheque.checked)\r\n                        document.getElementById(\'");

            __w.Write(txt_chqno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    else\r\n                        document.getElementById(\'");

            __w.Write(txt_ddno.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    checkgo = false;\r\n                }\r\n                else {\r\n                    document.getElementById(\'");

            __w.Write(ddlCardType.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    document.getElementById(\'");

            __w.Write(txtLast4No.ClientID);

    this.WriteUTF8ResourceString(__w, 55745, 1667, true);

            __w.Write(rblCashChkDd.ClientID);

    this.WriteUTF8ResourceString(__w, 57412, 327, true);

            // The add-amount check compares the trimmed txtname with "1", with "2" or "3", and
            // with "6". For "1", only the amount in txt_mdAddAmtpop is required. For "2" or "3",
            // txt_mdBranchAdd and txt_mdChequeNoAdd are also required. For "6", ddlCardTypeMd and
            // txtLast4NoMd are. Each missing field turns red and sets boolAdd to false.
            __w.Write(txt_mdAddAmtpop.ClientID);

            __w.Write("\').value;\r\n            if (txtname.trim() == \"1\") {\r\n                if (Amt == null || Amt == \"\") {\r\n                    document.getElementById(\'");

            __w.Write(txt_mdAddAmtpop.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    boolAdd = false;\r\n                }\r\n            }\r\n            else if (txtname.trim() == \"2\" || txtname.trim() == \"3\") {\r\n                var branch = document.getElementById(\'");

            __w.Write(txt_mdBranchAdd.ClientID);

            __w.Write("\').value;\r\n                var no = document.getElementById(\'");

            __w.Write(txt_mdChequeNoAdd.ClientID);

            __w.Write("\').value;\r\n                if (branch == null || branch == \"\") {\r\n                    document.getElementById(\'");

            __w.Write(txt_mdBranchAdd.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    boolAdd = false;\r\n                }\r\n                if (no == null || no == \"\") {\r\n                    document.getElementById(\'");

            __w.Write(txt_mdChequeNoAdd.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    boolAdd = false;\r\n                }\r\n                if (Amt == null || Amt == \"\") {\r\n                    document.getElementById(\'");

            __w.Write(txt_mdAddAmtpop.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    boolAdd = false;\r\n                }\r\n            }\r\n            else if (txtname.trim() == \"6\") {\r\n                var branch = document.getElementById(\'");

            // In the "6" case the variable branch holds the value of ddlCardTypeMd, and it fails
            // not only when empty but also when it equals "Select". For example, a list left on
            // "Select", with last digits "1234" and an amount entered, still sets boolAdd to
            // false.
            __w.Write(ddlCardTypeMd.ClientID);

            __w.Write("\').value;\r\n                var no = document.getElementById(\'");

            __w.Write(txtLast4NoMd.ClientID);

            __w.Write("\').value;\r\n                if (branch == null || branch == \"\" || branch == \"Select\") {\r\n                    document.getElementById(\'");

            __w.Write(ddlCardTypeMd.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    boolAdd = false;\r\n                }\r\n                if (no == null || no == \"\") {\r\n                    document.getElementById(\'");

            __w.Write(txtLast4NoMd.ClientID);

            __w.Write("\').style.borderColor = \'Red\';\r\n                    boolAdd = false;\r\n                }\r\n                if (Amt == null || Amt == \"\") {\r\n                    document.getElementById(\'");

            __w.Write(txt_mdAddAmtpop.ClientID);

    this.WriteUTF8ResourceString(__w, 57739, 307, true);

            __w.Write(rblCashChkDd.ClientID);

    this.WriteUTF8ResourceString(__w, 58046, 295, true);

            // trBankDetailsmd and trCardDetailsmd are both fetched here and again in the close
            // function below, which hides them together with divRecptRpt, so both rows are hidden
            // whichever one was shown.
            __w.Write(trBankDetailsmd.ClientID);

            __w.Write("\');\r\n            var card = document.getElementById(\'");

            __w.Write(trCardDetailsmd.ClientID);

    this.WriteUTF8ResourceString(__w, 58341, 758, true);

            __w.Write(divRecptRpt.ClientID);

            __w.Write("\');\r\n            var bank = document.getElementById(\'");

            __w.Write(trBankDetailsmd.ClientID);

            __w.Write("\');\r\n            var card = document.getElementById(\'");

            __w.Write(trCardDetailsmd.ClientID);

            __w.Write("\');\r\n            divid.style.display = \"none\";\r\n            bank.style.display = \"none\";\r\n            card.style.display = \"none\";\r\n            return false;\r\n        }\r\n        function alertdivhide() {\r\n            var divid = document.getElementById(\'");

            // alertdivhide hides imgAlert and returns false, in the same way as the other hide
            // functions.
            __w.Write(imgAlert.ClientID);

            __w.Write("\');\r\n            divid.style.display = \"none\";\r\n            return false;\r\n        }\r\n        function viewSchemeAdmission() {\r\n            var applid = document.getElementById(\'");

            // viewSchemeAdmission clears txtapplScheme, the seven result labels and
            // txtamountScheme, and sets ddl_reasonScheme to "--Select--". Only then does it hide
            // tddet and show divSchemeSettings, so the popup opens with those fields empty.
            __w.Write(radApplNo.ClientID);

            __w.Write("\');\r\n            var admiss = document.getElementById(\'");

            __w.Write(radAdmNo.ClientID);

            __w.Write("\');\r\n            document.getElementById(\'");

            __w.Write(txtapplScheme.ClientID);

            __w.Write("\').value = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbstudnameScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbappnoScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbscltypeScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbstandScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbldegreeScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbyearScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lblclgSchemecode.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(ddl_reasonScheme.ClientID);

            __w.Write("\').value = \"--Select--\";\r\n            document.getElementById(\'");

            __w.Write(txtamountScheme.ClientID);

            __w.Write("\').value = \"\";\r\n            if (applid.checked) {\r\n                document.getElementById(\'");

            // txtadmnoScheme and cbincadmisScheme are cleared only when radApplNo was already
            // checked, and radApplNo is forced on afterwards. If radAdmNo was selected when the
            // function runs, those two fields keep their values even though radApplNo ends up
            // checked.
            __w.Write(txtadmnoScheme.ClientID);

            __w.Write("\').value = \"\";\r\n                document.getElementById(\'");

            __w.Write(cbincadmisScheme.ClientID);

            __w.Write("\').checked = false;\r\n            }\r\n            applid.checked = true;\r\n            var divid = document.getElementById(\'");

            __w.Write(tddet.ClientID);

            __w.Write("\');\r\n            divid.style.display = \"none\";\r\n            var maindiv = document.getElementById(\'");

            __w.Write(divSchemeSettings.ClientID);

            __w.Write("\');\r\n            maindiv.style.display = \"block\";\r\n            return false;\r\n        }\r\n        function hideSchemediv() {\r\n            var maindiv = document.getElementById(\'");

            __w.Write(divSchemeSettings.ClientID);

            __w.Write("\');\r\n            maindiv.style.display = \"none\";\r\n            return false;\r\n        }\r\n        function clearScheme() {\r\n            document.getElementById(\'");

            // clearScheme resets the same fields as viewSchemeAdmission. It differs in two ways:
            // it clears txtadmnoScheme and cbincadmisScheme unconditionally, and it leaves the
            // radio buttons as they are before reaching tddet.
            __w.Write(txtapplScheme.ClientID);

            __w.Write("\').value = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbstudnameScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbappnoScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbscltypeScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbstandScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbldegreeScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lbyearScheme.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(lblclgSchemecode.ClientID);

            __w.Write("\').innerHTML = \"\";\r\n            document.getElementById(\'");

            __w.Write(ddl_reasonScheme.ClientID);

            __w.Write("\').value = \"--Select--\";\r\n            document.getElementById(\'");

            __w.Write(txtamountScheme.ClientID);

            __w.Write("\').value = \"\";\r\n            document.getElementById(\'");

            __w.Write(txtadmnoScheme.ClientID);

            __w.Write("\').value = \"\";\r\n            document.getElementById(\'");

            __w.Write(cbincadmisScheme.ClientID);

            __w.Write("\').checked = false;\r\n            var divid = document.getElementById(\'");

            __w.Write(tddet.ClientID);

    this.WriteUTF8ResourceString(__w, 59099, 764, true);

            __w.Write(lblrcptalert.ClientID);

    this.WriteUTF8ResourceString(__w, 59863, 379, true);

            // The last fragment clears txttemprcpt inside a switch case and then closes the script
            // block, so everything written after this point is page markup.
            __w.Write(txttemprcpt.ClientID);

            __w.Write("\').value = \"\";\r\n                    break;\r\n            }\r\n        }\r\n\r\n    </script>\r\n    ");

            // From here the container's children are rendered by index, 0 through 37, between
            // literal markup. The indices are fixed positions in parameterContainer.Controls, so
            // adding, removing or reordering a child shifts every later index. An index past the
            // end throws ArgumentOutOfRangeException.
            parameterContainer.Controls[0].RenderControl(__w);

    this.WriteUTF8ResourceString(__w, 60242, 630, true);

            // Controls 1, 2 and 3 each sit in a td of their own. The cell tags between them are
            // literal text, so moving a control to another cell means editing that literal as well
            // as the index.
            parameterContainer.Controls[1].RenderControl(__w);

            __w.Write("\r\n                                </td>\r\n                                <td>\r\n                                    ");

            parameterContainer.Controls[2].RenderControl(__w);

            __w.Write("\r\n                                </td>\r\n                                <td>\r\n                                    ");

            parameterContainer.Controls[3].RenderControl(__w);

            __w.Write("\r\n                                </td>\r\n                                ");

            parameterContainer.Controls[4].RenderControl(__w);

    this.WriteUTF8ResourceString(__w, 60872, 315, true);

            // Controls 6 and 7 share one cell, separated only by a newline and spaces.
            parameterContainer.Controls[5].RenderControl(__w);

            __w.Write("\r\n                                </td>\r\n                                <td>\r\n                                    ");

            parameterContainer.Controls[6].RenderControl(__w);

            __w.Write("\r\n                                    ");

            parameterContainer.Controls[7].RenderControl(__w);

            __w.Write("\r\n                                </td>\r\n                                <td>\r\n                                    ");

            // Controls 8 to 13 share the last cell of this row, and the row closes right after
            // control 13.
            parameterContainer.Controls[8].RenderControl(__w);

            __w.Write("\r\n                                    ");

            parameterContainer.Controls[9].RenderControl(__w);

            __w.Write("\r\n                                    ");

            parameterContainer.Controls[10].RenderControl(__w);

            __w.Write("\r\n                                    ");

            parameterContainer.Controls[11].RenderControl(__w);

            __w.Write("\r\n                                    ");

            parameterContainer.Controls[12].RenderControl(__w);

            __w.Write("\r\n                                    ");

            parameterContainer.Controls[13].RenderControl(__w);

            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"4\">\r\n                                    ");

            // Control 14 alone fills a new row through a cell spanning four columns.
            parameterContainer.Controls[14].RenderControl(__w);

    this.WriteUTF8ResourceString(__w, 61187, 277, true);

            parameterContainer.Controls[15].RenderControl(__w);

            __w.Write("\r\n                    ");

            parameterContainer.Controls[16].RenderControl(__w);

            __w.Write("\r\n                    \r\n                    ");

            parameterContainer.Controls[17].RenderControl(__w);

            __w.Write("\r\n                </div>\r\n                \r\n                <div style=\"padding: 10px 0px 10px 0px;\">\r\n                    ");

            // Control 18 sits above a 980-pixel-wide table whose single cell holds controls 19 to
            // 22.
            parameterContainer.Controls[18].RenderControl(__w);

            __w.Write("\r\n                    <table style=\"padding-left: 10px; width: 980px;\">\r\n                        <tr>\r\n                            <td>\r\n                                \r\n                                ");

            parameterContainer.Controls[19].RenderControl(__w);

            __w.Write("\r\n                                ");

            parameterContainer.Controls[20].RenderControl(__w);

            __w.Write("\r\n                                ");

            parameterContainer.Controls[21].RenderControl(__w);

            __w.Write("\r\n                                ");

            parameterContainer.Controls[22].RenderControl(__w);

            __w.Write("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n                \r\n                ");

            parameterContainer.Controls[23].RenderControl(__w);

            __w.Write("\r\n            </center>\r\n        </div>\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            // Controls 24 to 35 are each wrapped in a center element of their own, except control
            // 33.
            parameterContainer.Controls[24].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    <center>\r\n        ");

            parameterContainer.Controls[25].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[26].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[27].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[28].RenderControl(__w);

            __w.Write(" </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[29].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[30].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[31].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[32].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    ");

            // Control 33 is written with no center wrapper, between the wrapped controls 32 and
            // 34.
            parameterContainer.Controls[33].RenderControl(__w);

            __w.Write("\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[34].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <center>\r\n        ");

            parameterContainer.Controls[35].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n    <div style=\"height: 1px; width: 1px; overflow: auto;\">\r\n        ");

            // Control 36 sits inside a div one pixel square with overflow set to auto. It is
            // rendered into the page and can be reached from script while taking up almost no
            // visible space.
            parameterContainer.Controls[36].RenderControl(__w);

            __w.Write("\r\n    </div>\r\n    \r\n    <center>\r\n        ");

            // Control 37 is the last child written. With it the method has rendered 38 children in
            // total, so the container must hold at least that many.
            parameterContainer.Controls[37].RenderControl(__w);

            __w.Write("\r\n    </center>\r\n    \r\n");

        }
        #endregion
    }
}
#pragma warning restore 1591
