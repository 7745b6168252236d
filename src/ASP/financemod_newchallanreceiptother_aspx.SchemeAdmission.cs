/*
 * Builds, in code, the control tree of a popup on this page that holds an entry form and three
 * dialogs, and returns it as one div for the page to insert. The entry form has radio buttons, a
 * checkbox, a college drop-down and an application-number box, plus a details table that starts
 * hidden in the browser. That table holds reason controls, an amount box, a date box with a
 * calendar picker, and Admit and Reset buttons. The three dialogs are an add dialog, a confirm
 * overlay and an alert overlay. Each builder stores its new control in the matching page field
 * before configuring it, so code-behind handlers work on the same instances the page renders.
 * Buttons post back to handlers of this page class.
 */
namespace ASP {
    
    
    public partial class financemod_newchallanreceiptother_aspx {
        
        /// <summary>
        /// CalendarExtender4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::AjaxControlToolkit.CalendarExtender CalendarExtender4;
        
        /// <summary>
        /// btnadmitScheme control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.WebControls.Button btnadmitScheme;
        
        /// <summary>
        /// btnclearScheme control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.WebControls.Button btnclearScheme;
        
        /// <summary>
        /// maindiv control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.HtmlControls.HtmlGenericControl maindiv;
        
        /// <summary>
        /// btn_addgroup1Scheme control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.WebControls.Button btn_addgroup1Scheme;
        
        /// <summary>
        /// btn_exitgroup1Scheme control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.WebControls.Button btn_exitgroup1Scheme;
        
        /// <summary>
        /// alertdelSchemeete control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.HtmlControls.HtmlGenericControl alertdelSchemeete;
        
        /// <summary>
        /// btn_errorcloseScheme control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.WebControls.Button btn_errorcloseScheme;
        
        /// <summary>
        /// pnl2Scheme control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        global::System.Web.UI.HtmlControls.HtmlGenericControl pnl2Scheme;
        
        /// <summary>
        /// Creates the date picker for the txt_schmdate box. The extender finds its target by ID
        /// within the same naming container, so it only works while a control with that exact ID is
        /// in the tree; in tddet that text box is added just before this extender.
        /// </summary>
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {
            global::AjaxControlToolkit.CalendarExtender calendar = new global::AjaxControlToolkit.CalendarExtender();
            CalendarExtender4 = calendar;
            // The skin is applied before the explicit settings below, so those settings take
            // precedence over any theme values for the same properties; every builder in this
            // class keeps that order.
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender4";
            // The target is a plain ID string. Renaming the date text box without changing this
            // value breaks the link, and no compile error reports it.
            calendar.TargetControlID = "txt_schmdate";
            // A picked date is written as two-digit day, two-digit month and four-digit year
            // joined by slashes. Any code reading txt_schmdate has to parse with the same
            // day-first pattern; a month-first parse would swap day and month, and it would fail
            // outright for days above 12.
            calendar.Format = "dd/MM/yyyy";
            // The two classes set the look of the pop-up calendar.
            calendar.CssClass = "cal_Theme1 ajax__calendar_active";
            return calendar;
        }
        
        /// <summary>
        /// Builds the Admit button. It has no client-side check, so every click posts back and runs
        /// btnadmitScheme_Click on the server.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnadmitScheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            // The field is assigned before anything else, so the handler can read or change this
            // button through btnadmitScheme.
            btnadmitScheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnadmitScheme";
            button.Text = "Admit";
            button.Font.Bold = true;
            button.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.CssClass = "textbox btn2";
            // The Click subscription is made here, when the control is built. On every postback
            // the rebuilt button carries it again, which lets the event be raised.
            button.Click += new global::System.EventHandler(btnadmitScheme_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the Reset button. Unlike Admit, it runs a browser function before any postback.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnclearScheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btnclearScheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnclearScheme";
            button.Text = "Reset";
            button.Font.Bold = true;
            button.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.CssClass = "textbox btn2";
            // clearScheme() runs in the browser first. When it returns false the postback is
            // cancelled and btnclearScheme_Click never runs, so the server handler fires only when
            // that function returns true.
            button.OnClientClick = "return clearScheme();";
            button.Click += new global::System.EventHandler(btnclearScheme_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the details cell that sits under the search fields in maindiv. It holds, in
        /// order, the name and application-number labels, type, standard and degree, year and code,
        /// the reason row with plus and minus buttons, the amount row, the trAdm row and the date
        /// row with Admit and Reset.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltddet() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            tddet = cell;
            // Spans four columns so the nested table can use the full width of the outer row.
            cell.ColSpan = 4;
            cell.ID = "tddet";
            // Hidden with CSS, not Visible=false. The cell and all its children are still sent to
            // the browser, so client script can show them without a postback. Visible=false would
            // leave the markup out entirely, and the controls inside could not be reached in the
            // browser.
            cell.Attributes["style"] = "display: none;";
            global::System.Web.UI.ControlCollection controls = cell.Controls;
            // Literal strings mix raw table markup with the controls. The order of the Add calls
            // is the render order, so moving one call moves that control to another row or cell.
            // The tags opened and closed across separate literals must stay balanced.
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllblstudnameScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbstudnameScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            // The application-number label shares the second cell of the name row with the name
            // label.
            controls.Add(__BuildControllbappnoScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbtypeScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbscltypeScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllblstandScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbstandScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            // The degree label is placed in the same cell as the standard label.
            controls.Add(__BuildControllbldegreeScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllblyearScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbyearScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            // After this label comes a block of markup read from the page's resource by offset and
            // length. It belongs to this exact position in the sequence, so controls around it
            // must not be reordered.
            controls.Add(__BuildControllblclgSchemecode());
            controls.Add(this.CreateResourceBasedLiteralControl(19540, 256, true));
            // The reason label, plus button, reason drop-down and minus button render side by side
            // in one cell. The plus and minus buttons sit on either side of the list.
            controls.Add(__BuildControllbl_reasScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlbtn_plusScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlddl_reasonScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlbtn_minusScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbamtScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            // ftTxt follows the amount box in the same cell. The two render together and should be
            // moved together.
            controls.Add(__BuildControltxtamountScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlftTxt());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        "));
            // trAdm is a whole table row of its own. It is added between the closing tag of the
            // amount row and the opening tag of the date row, so it renders between those two
            // rows.
            controls.Add(__BuildControltrAdm());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            controls.Add(__BuildControllbldt());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            // The date text box comes right before its calendar extender, so both render in the
            // same cell.
            controls.Add(__BuildControltxt_schmdate());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlCalendarExtender4());
            // A second resource-based markup block sits between the date picker and the buttons.
            // Its offset and length fix which stored markup is emitted here.
            controls.Add(this.CreateResourceBasedLiteralControl(19796, 271, true));
            controls.Add(__BuildControlbtnadmitScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlbtnclearScheme());
            // This last literal closes the nested table that the first literal opened. The two
            // must change together.
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                \r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
            return cell;
        }
        
        /// <summary>
        /// Builds the main form container, a fixed 950 by 480 pixel box. A top table holds the
        /// application and admission radio buttons and the cbduepaid checkbox, then the college
        /// drop-down and application-number box, and a second table holds the hidden details cell.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlmaindiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            maindiv = div;
            div.ID = "maindiv";
            div.Attributes["class"] = "maindivstyle";
            // The fixed size means added rows past the box height can overflow the div visually.
            // Resizing content may need this value changed too.
            div.Attributes["style"] = "width: 950px; height: 480px;";
            global::System.Web.UI.ControlCollection controls = div.Controls;
            // The opening markup before the first radio button is read from the page resource. Its
            // offset and length tie it to this position.
            controls.Add(this.CreateResourceBasedLiteralControl(20067, 754, true));
            controls.Add(__BuildControlradApplNo());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            controls.Add(__BuildControlradAdmNo());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            // The checkbox sits in the third cell of the same row as the two radio buttons.
            controls.Add(__BuildControlcbduepaid());
            // Resource markup closes the option row and opens the college row. It has to stay
            // between the checkbox and the college label.
            controls.Add(this.CreateResourceBasedLiteralControl(20821, 332, true));
            controls.Add(__BuildControllblclgScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            controls.Add(__BuildControlddlcollegeScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            controls.Add(__BuildControllblappnoScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            controls.Add(__BuildControltxtapplScheme());
            // This literal closes the search table and opens a new one. The details cell that
            // follows is therefore laid out apart from the search fields.
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <br />\r\n                        <table>\r\n                            <tr>\r\n                                "));
            // The details cell is added last, so it renders below all the search fields once
            // client script reveals it.
            controls.Add(__BuildControltddet());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return div;
        }
        
        /// <summary>
        /// Builds the heading label of the add dialog. No text is set here, so whatever shows comes
        /// from code-behind at run time.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_addgroupScheme() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            lbl_addgroupScheme = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_addgroupScheme";
            label.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            return label;
        }
        
        /// <summary>
        /// Builds the 200-pixel input of the add dialog.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_addgroupScheme() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            txt_addgroupScheme = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_addgroupScheme";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            textBox.CssClass = "textbox textbox1";
            // The browser calls display1() on every key press in this box. That function must
            // exist in the page's script, or each keystroke raises a script error.
            textBox.Attributes["onkeypress"] = "display1()";
            return textBox;
        }
        
        /// <summary>
        /// Builds the Add button of the add dialog. Its click is handled by btn_addgroup_Click,
        /// whose name does not match the button ID, so a search for a handler named after the
        /// button finds nothing.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_addgroup1Scheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btn_addgroup1Scheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_addgroup1Scheme";
            button.Text = "Add";
            button.Font.Names = new string[] { "Book Antiqua" };
            button.CssClass = "textbox textbox1";
            // A fixed height and width keep Add and Exit the same size on one line.
            button.Height = global::System.Web.UI.WebControls.Unit.Pixel(32);
            button.Width = global::System.Web.UI.WebControls.Unit.Pixel(60);
            button.Click += new global::System.EventHandler(btn_addgroup_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the Exit button of the add dialog. It posts back to btn_exitaddgroup_Click, again
        /// a name that differs from the button ID.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_exitgroup1Scheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btn_exitgroup1Scheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_exitgroup1Scheme";
            button.Text = "Exit";
            button.Font.Names = new string[] { "Book Antiqua" };
            button.CssClass = "textbox textbox1";
            button.Height = global::System.Web.UI.WebControls.Unit.Pixel(32);
            button.Width = global::System.Web.UI.WebControls.Unit.Pixel(60);
            button.Click += new global::System.EventHandler(btn_exitaddgroup_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the error label of the add dialog. It starts with Visible=false and sends nothing
        /// to the browser until code-behind makes it visible. It then shows in red at a smaller
        /// size.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllblerrSchemeor() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            lblerrSchemeor = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblerrSchemeor";
            label.Visible = false;
            label.ForeColor = global::System.Drawing.Color.Red;
            label.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            return label;
        }
        
        /// <summary>
        /// Builds the add dialog box. It starts with Visible=false and sits inside plusdivScheme,
        /// which is also hidden. A control with Visible=false renders none of its children, so both
        /// must be set visible before the dialog can appear.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpanel_addgroupScheme() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            panel_addgroupScheme = div;
            div.ID = "panel_addgroupScheme";
            div.Visible = false;
            div.Attributes["class"] = "table";
            // The thick top border acts as the dialog's title bar. The top margin pushes the box
            // down inside its overlay.
            div.Attributes["style"] = "background-color: White;\r\n                                height: 140px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n                                margin-top: 200px; border-radius: 10px;";
            global::System.Web.UI.ControlCollection controls = div.Controls;
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                <table style=\"line-height: 30px\">\r\n                                    <tr>\r\n                                        <td align=\"center\">\r\n                                            "));
            controls.Add(__BuildControllbl_addgroupScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td align=\"center\">\r\n                                            "));
            controls.Add(__BuildControltxt_addgroupScheme());
            // Resource-based markup separates the input from the Add and Exit buttons. Its offset
            // and length fix its place in this sequence.
            controls.Add(this.CreateResourceBasedLiteralControl(21153, 265, true));
            controls.Add(__BuildControlbtn_addgroup1Scheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            controls.Add(__BuildControlbtn_exitgroup1Scheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td align=\"center\">\r\n                                            "));
            controls.Add(__BuildControllblerrSchemeor());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return div;
        }
        
        /// <summary>
        /// Builds the outer wrapper of the add dialog. It is hidden server-side and centres
        /// panel_addgroupScheme with a center element.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlplusdivScheme() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            plusdivScheme = div;
            div.ID = "plusdivScheme";
            div.Visible = false;
            div.Attributes["class"] = "popupstyle popupheight1";
            div.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));
            div.Controls.Add(__BuildControlpanel_addgroupScheme());
            div.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    "));
            return div;
        }
        
        /// <summary>
        /// Builds the message label of the confirm dialog. Its text starts empty, so code-behind
        /// must set it before the dialog is shown; it renders bold and red.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_delScheme() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            lbl_delScheme = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_delScheme";
            label.Text = "";
            label.Attributes["Style"] = "color: Red;";
            label.Font.Bold = true;
            label.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            return label;
        }
        
        /// <summary>
        /// Builds the button captioned Ok in the confirm dialog. It starts hidden even when its
        /// overlay is shown, so code-behind has to make it visible separately; clicks go to
        /// btn_delScheme_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_delScheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btn_delScheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_delScheme";
            button.Visible = false;
            button.CssClass = "textbox textbox1";
            button.Attributes["Style"] = "height: 28px;\r\n                                                    width: 65px;";
            button.Text = "Ok";
            button.Click += new global::System.EventHandler(btn_delScheme_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the button captioned Cancel, despite the ID btn_okScheme. It also starts hidden
        /// and posts back to btn_okScheme_Click. Go by the Text and the handler, not by the ID,
        /// when working out what it does.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_okScheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btn_okScheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_okScheme";
            button.Visible = false;
            button.CssClass = "textbox textbox1";
            button.Attributes["Style"] = "height: 28px;\r\n                                                    width: 65px;";
            button.Text = "Cancel";
            button.Click += new global::System.EventHandler(btn_okScheme_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the confirm dialog box. It has no Visible setting of its own, so whether it shows
        /// depends only on its parent alertdelScheme.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlalertdelSchemeete() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            alertdelSchemeete = div;
            div.ID = "alertdelSchemeete";
            div.Attributes["class"] = "table";
            div.Attributes["style"] = "background-color: White;\r\n                            height: 120px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n                            margin-top: 200px; border-radius: 10px;";
            global::System.Web.UI.ControlCollection controls = div.Controls;
            // The markup before the message label and the markup between the label and the buttons
            // both come from resource blocks. They must stay in this order around the two
            // controls.
            controls.Add(this.CreateResourceBasedLiteralControl(21418, 303, true));
            controls.Add(__BuildControllbl_delScheme());
            controls.Add(this.CreateResourceBasedLiteralControl(21721, 282, true));
            controls.Add(__BuildControlbtn_delScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            controls.Add(__BuildControlbtn_okScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return div;
        }
        
        /// <summary>
        /// Builds the confirm overlay, which starts with Visible=false. When shown it is an
        /// absolutely positioned layer at the top left, sized to 100% of its container. It sits at
        /// z-index 1000 with a faint tinted background, so it covers the form below and blocks
        /// clicks to it.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlalertdelScheme() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            alertdelScheme = div;
            div.ID = "alertdelScheme";
            div.Visible = false;
            div.Attributes["style"] = "height: 100%; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0px;";
            div.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            div.Controls.Add(__BuildControlalertdelSchemeete());
            div.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return div;
        }
        
        /// <summary>
        /// Builds the message label of the alert dialog. It starts empty, bold and red, and
        /// code-behind fills it before showing imgdiv2Scheme.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_alertScheme() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            lbl_alertScheme = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_alertScheme";
            label.Text = "";
            label.Attributes["Style"] = "color: Red;";
            label.Font.Bold = true;
            label.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            return label;
        }
        
        /// <summary>
        /// Builds the close button of the alert dialog. Unlike the confirm buttons it is visible by
        /// default, so whenever the alert appears it already has a way to close, through
        /// btn_errorcloseScheme_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_errorcloseScheme() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btn_errorcloseScheme = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_errorcloseScheme";
            // The leading space in the class list has no effect; the three classes apply as usual.
            button.CssClass = " textbox btn1 comm";
            button.Attributes["Style"] = "height: 28px;\r\n                                                    width: 65px;";
            button.Text = "ok";
            button.Click += new global::System.EventHandler(btn_errorcloseScheme_Click);
            return button;
        }
        
        /// <summary>
        /// Builds the alert dialog box. Like alertdelSchemeete it has no Visible setting and
        /// depends on its parent overlay.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnl2Scheme() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            pnl2Scheme = div;
            div.ID = "pnl2Scheme";
            div.Attributes["class"] = "table";
            div.Attributes["style"] = "background-color: White;\r\n                            height: 120px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n                            margin-top: 200px; border-radius: 10px;";
            global::System.Web.UI.ControlCollection controls = div.Controls;
            // Two resource markup blocks surround the message label, one before it and one between
            // it and the close button.
            controls.Add(this.CreateResourceBasedLiteralControl(22003, 263, true));
            controls.Add(__BuildControllbl_alertScheme());
            controls.Add(this.CreateResourceBasedLiteralControl(22266, 282, true));
            controls.Add(__BuildControlbtn_errorcloseScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return div;
        }
        
        /// <summary>
        /// Builds the alert overlay, which starts hidden. Its height is 50em rather than the 100%
        /// of alertdelScheme, so on tall content the two overlays can cover different amounts of
        /// the page.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv2Scheme() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            imgdiv2Scheme = div;
            div.ID = "imgdiv2Scheme";
            div.Visible = false;
            div.Attributes["style"] = "height: 50em; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0px;";
            div.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            div.Controls.Add(__BuildControlpnl2Scheme());
            div.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return div;
        }
        
        /// <summary>
        /// Builds the root popup that holds everything else in this class. It adds, in order, a
        /// close image, the main form, the add dialog, the confirm overlay and the alert overlay.
        /// The overlays come after the form in the markup and use z-index 1000, so they stack on
        /// top of it when shown.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivSchemeSettings() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            divSchemeSettings = div;
            div.ID = "divSchemeSettings";
            div.Attributes["class"] = "popupstyle popupheight1 ";
            // The root is hidden with CSS display: none, not Visible=false. The whole tree is
            // always rendered, and client script must clear that style for any of it to appear;
            // server-side visibility changes to inner parts do not show the popup by themselves.
            div.Attributes["style"] = "width: 100%;\r\n            margin-top: 4%; height: 60em; display: none;";
            global::System.Web.UI.ControlCollection controls = div.Controls;
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            // The close image is the first child, so it renders above the centred content.
            controls.Add(__BuildControlimgSchemeSettingsClose());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n            <div>\r\n                <center>\r\n                    "));
            // The main form is wrapped in its own center element. It renders before every dialog.
            controls.Add(__BuildControlmaindiv());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                </center>\r\n                <center>\r\n                    "));
            controls.Add(__BuildControlplusdivScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n                </center>\r\n                "));
            controls.Add(__BuildControlalertdelScheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n            <center>\r\n                "));
            // The alert overlay is added last, outside the inner div. It is the final element in
            // the popup's markup.
            controls.Add(__BuildControlimgdiv2Scheme());
            controls.Add(new global::System.Web.UI.LiteralControl("\r\n            </center>\r\n        "));
            return div;
        }
    }
}
