namespace ASP {
    
    
    public partial class financemod_newchallanreceiptother_aspx {
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivInvConfirm() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 1 "..\..\financemod\newchallanreceiptother.aspx"
            this.divInvConfirm = @__ctrl;
            
            #line default
            @__ctrl.TemplateControl = this;
            
            #line 1 "..\..\financemod\newchallanreceiptother.aspx"
            this.divInvConfirm.ID = "divInvConfirm";
            
            #line default
            
            #line 1 "..\..\financemod\newchallanreceiptother.aspx"
            this.divInvConfirm.Visible = false;
            
            #line default
            
            #line 1 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "height: 100em; z-index: 10000;\r\n            width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n            left: 0px;");
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <center>\r\n                "));
            
            #line 9 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlDiv9();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </center>\r\n        "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_description11() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            this.txt_description11 = @__ctrl;
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            this.txt_description11.ID = "txt_description11";
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            this.txt_description11.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "font-family: \'Book Antiqua\';\r\n                                margin-left: 13px");
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            
            #line default
            
            #line 13 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_adddesc1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_adddesc1 = @__ctrl;
            
            #line default
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_adddesc1.ID = "btn_adddesc1";
            
            #line default
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_adddesc1.Text = "Add";
            
            #line default
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_adddesc1.CssClass = "textbox btn1 textbox1";
            
            #line default
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_adddesc1.Click += new global::System.EventHandler(this.btndescpopadd_Click);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_exitdesc1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 16 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_exitdesc1 = @__ctrl;
            
            #line default
            
            #line 16 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 16 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_exitdesc1.ID = "btn_exitdesc1";
            
            #line default
            
            #line 16 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_exitdesc1.Text = "Exit";
            
            #line default
            
            #line 16 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_exitdesc1.CssClass = "textbox btn1 textbox1";
            
            #line default
            
            #line 16 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_exitdesc1.Click += new global::System.EventHandler(this.btndescpopexit_Click);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpanel_description() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 10 "..\..\financemod\newchallanreceiptother.aspx"
            this.panel_description = @__ctrl;
            
            #line default
            
            #line 10 "..\..\financemod\newchallanreceiptother.aspx"
            this.panel_description.ID = "panel_description";
            
            #line default
            
            #line 10 "..\..\financemod\newchallanreceiptother.aspx"
            this.panel_description.Visible = false;
            
            #line default
            
            #line 10 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("class", "table");
            
            #line default
            
            #line 10 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "background-color: White;\r\n                height: 120px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n                margin-top: 200px; border-radius: 10px;");
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18683, 499, true));
            
            #line 12 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_description11();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"center\">\r\n                            "));
            
            #line 14 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtn_adddesc1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 15 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlbtn_exitdesc1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 8 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgdiv3 = @__ctrl;
            
            #line default
            
            #line 8 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 8 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgdiv3.ID = "imgdiv3";
            
            #line default
            
            #line 8 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgdiv3.Visible = false;
            
            #line default
            
            #line 8 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "height: 100em; z-index: 1000;\r\n        width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n        left: 0px;");
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <center>\r\n            "));
            
            #line 25 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlpanel_description();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </center>\r\n    "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbl_alert() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbl_alert = @__ctrl;
            
            #line default
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbl_alert.ID = "lbl_alert";
            
            #line default
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbl_alert.Text = "";
            
            #line default
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "color: Red;");
            
            #line default
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line 30 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_alertclose() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_alertclose = @__ctrl;
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_alertclose.ID = "btn_alertclose";
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_alertclose.CssClass = " textbox btn1 textbox1";
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "height: 28px;\r\n                                            width: 65px;");
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_alertclose.OnClientClick = "return alertdivhide();";
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_alertclose.Text = "ok";
            
            #line default
            
            #line 32 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_alertclose.Click += new global::System.EventHandler(this.btn_alertclose_Click);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnl2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 27 "..\..\financemod\newchallanreceiptother.aspx"
            this.pnl2 = @__ctrl;
            
            #line default
            
            #line 27 "..\..\financemod\newchallanreceiptother.aspx"
            this.pnl2.ID = "pnl2";
            
            #line default
            
            #line 27 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("class", "table");
            
            #line default
            
            #line 27 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "background-color: White; height: 120px;\r\n                    width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                    border-radius: 10px;");
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        <table style=\"height: 100px; width: 100%\">\r\n                            <tr>\r\n                                <td align=\"center\">\r\n                                    "));
            
            #line 33 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbl_alert();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <center>\r\n                                        "));
            
            #line 34 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtn_alertclose();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </center>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </center>\r\n                "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgAlert() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 25 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgAlert = @__ctrl;
            
            #line default
            
            #line 25 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 25 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgAlert.ID = "imgAlert";
            
            #line default
            
            #line 25 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "height: 60em; z-index: 100000; width: 100%;\r\n            background-color: rgba(54, 25, 25, .2); position: absolute; top: 13%; left: 0px;\r\n            display: none;");
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <center>\r\n                "));
            
            #line 42 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlpnl2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </center>\r\n        "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivImageLoading() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 20 "..\..\financemod\newchallanreceiptother.aspx"
            this.divImageLoading = @__ctrl;
            
            #line default
            
            #line 20 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 20 "..\..\financemod\newchallanreceiptother.aspx"
            this.divImageLoading.ID = "divImageLoading";
            
            #line default
            
            #line 20 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "height: 100%; z-index: 100000; width: 100%;\r\n            background-color: rgba(54, 25, 25, .2); position: absolute; top: 0; left: 0px;\r\n            display: none;");
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19182, 358, true));
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlcontentDiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 95 "..\..\financemod\newchallanreceiptother.aspx"
            this.contentDiv = @__ctrl;
            
            #line default
            
            #line 95 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 95 "..\..\financemod\newchallanreceiptother.aspx"
            this.contentDiv.ID = "contentDiv";
            
            #line default
            
            #line 95 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("style", "height: 710px; width: 1344px;");
            
            #line default
            
            #line 95 "..\..\financemod\newchallanreceiptother.aspx"
            this.contentDiv.Visible = false;
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgSchemeSettingsClose() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose = @__ctrl;
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose.ID = "imgSchemeSettingsClose";
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose.Height = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose.ImageUrl = "~/images/close.png";
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "height: 30px; width: 30px; position: absolute;\r\n                margin-left: 450px;");
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose.OnClientClick = "return hideSchemediv();";
            
            #line default
            
            #line 99 "..\..\financemod\newchallanreceiptother.aspx"
            this.imgSchemeSettingsClose.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgSchemeSettingsClose_Click);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradApplNo() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo = @__ctrl;
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo.ID = "radApplNo";
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo.Checked = true;
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo.Text = "Application No";
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo.AutoPostBack = true;
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo.GroupName = "RadAppAdmNo";
            
            #line default
            
            #line 142 "..\..\financemod\newchallanreceiptother.aspx"
            this.radApplNo.CheckedChanged += new global::System.EventHandler(this.radApplNo_Change);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradAdmNo() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            this.radAdmNo = @__ctrl;
            
            #line default
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            this.radAdmNo.ID = "radAdmNo";
            
            #line default
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            this.radAdmNo.Text = "Admission No";
            
            #line default
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            this.radAdmNo.AutoPostBack = true;
            
            #line default
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            this.radAdmNo.GroupName = "RadAppAdmNo";
            
            #line default
            
            #line 143 "..\..\financemod\newchallanreceiptother.aspx"
            this.radAdmNo.CheckedChanged += new global::System.EventHandler(this.radAdmNo_Change);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbduepaid() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 159 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbduepaid = @__ctrl;
            
            #line default
            
            #line 159 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 159 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbduepaid.ID = "cbduepaid";
            
            #line default
            
            #line 159 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbduepaid.Checked = true;
            
            #line default
            
            #line 159 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbduepaid.Enabled = false;
            
            #line default
            
            #line 159 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbduepaid.Text = "Include Due and Paid";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblclgScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 165 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblclgScheme = @__ctrl;
            
            #line default
            
            #line 165 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 165 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblclgScheme.ID = "lblclgScheme";
            
            #line default
            
            #line 165 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblclgScheme.Text = "College";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlcollegeScheme() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 173 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddlcollegeScheme = @__ctrl;
            
            #line default
            
            #line 173 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 173 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddlcollegeScheme.ID = "ddlcollegeScheme";
            
            #line default
            
            #line 173 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddlcollegeScheme.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 173 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddlcollegeScheme.CssClass = "textbox3 textbox1";
            
            #line default
            
            #line 173 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddlcollegeScheme.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblappnoScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 183 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblappnoScheme = @__ctrl;
            
            #line default
            
            #line 183 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 183 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblappnoScheme.ID = "lblappnoScheme";
            
            #line default
            
            #line 183 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblappnoScheme.Text = "Application No";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtapplScheme() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 192 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtapplScheme = @__ctrl;
            
            #line default
            
            #line 192 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 192 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtapplScheme.ID = "txtapplScheme";
            
            #line default
            
            #line 192 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtapplScheme.CssClass = "txtheight3 txtcaps";
            
            #line default
            
            #line 192 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtapplScheme.AutoPostBack = true;
            
            #line default
            
            #line 192 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtapplScheme.TextChanged += new global::System.EventHandler(this.txtapplScheme_Changed);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblstudnameScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 199 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblstudnameScheme = @__ctrl;
            
            #line default
            
            #line 199 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 199 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblstudnameScheme.ID = "lblstudnameScheme";
            
            #line default
            
            #line 199 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblstudnameScheme.Text = "Student Name:";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbstudnameScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 208 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbstudnameScheme = @__ctrl;
            
            #line default
            
            #line 208 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 208 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbstudnameScheme.ID = "lbstudnameScheme";
            
            #line default
            
            #line 208 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbstudnameScheme.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbappnoScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 217 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbappnoScheme = @__ctrl;
            
            #line default
            
            #line 217 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 217 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbappnoScheme.ID = "lbappnoScheme";
            
            #line default
            
            #line 217 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "display: none;");
            
            #line default
            
            #line 217 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbappnoScheme.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbtypeScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 226 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbtypeScheme = @__ctrl;
            
            #line default
            
            #line 226 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 226 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbtypeScheme.ID = "lbtypeScheme";
            
            #line default
            
            #line 226 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbtypeScheme.Text = "School Type:";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbscltypeScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 234 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbscltypeScheme = @__ctrl;
            
            #line default
            
            #line 234 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 234 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbscltypeScheme.ID = "lbscltypeScheme";
            
            #line default
            
            #line 234 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbscltypeScheme.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblstandScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 240 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblstandScheme = @__ctrl;
            
            #line default
            
            #line 240 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 240 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblstandScheme.ID = "lblstandScheme";
            
            #line default
            
            #line 240 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblstandScheme.Text = "Standard:";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbstandScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 248 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbstandScheme = @__ctrl;
            
            #line default
            
            #line 248 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 248 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbstandScheme.ID = "lbstandScheme";
            
            #line default
            
            #line 248 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbstandScheme.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbldegreeScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 256 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbldegreeScheme = @__ctrl;
            
            #line default
            
            #line 256 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 256 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbldegreeScheme.ID = "lbldegreeScheme";
            
            #line default
            
            #line 256 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "display: none;");
            
            #line default
            
            #line 256 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbldegreeScheme.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblyearScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 265 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblyearScheme = @__ctrl;
            
            #line default
            
            #line 265 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 265 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblyearScheme.ID = "lblyearScheme";
            
            #line default
            
            #line 265 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblyearScheme.Text = "Year:";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbyearScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 273 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbyearScheme = @__ctrl;
            
            #line default
            
            #line 273 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 273 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbyearScheme.ID = "lbyearScheme";
            
            #line default
            
            #line 273 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbyearScheme.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblclgSchemecode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 282 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblclgSchemecode = @__ctrl;
            
            #line default
            
            #line 282 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 282 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblclgSchemecode.ID = "lblclgSchemecode";
            
            #line default
            
            #line 282 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "display: none;");
            
            #line default
            
            #line 282 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblclgSchemecode.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbl_reasScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 291 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbl_reasScheme = @__ctrl;
            
            #line default
            
            #line 291 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 291 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbl_reasScheme.ID = "lbl_reasScheme";
            
            #line default
            
            #line 291 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbl_reasScheme.Text = "Scheme Type";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_plusScheme() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_plusScheme = @__ctrl;
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_plusScheme.ID = "btn_plusScheme";
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_plusScheme.Text = "+";
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_plusScheme.CssClass = "textbox btn";
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            
            #line default
            
            #line 297 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_plusScheme.Click += new global::System.EventHandler(this.btnplus_Click);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_reasonScheme() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 304 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddl_reasonScheme = @__ctrl;
            
            #line default
            
            #line 304 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 304 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddl_reasonScheme.ID = "ddl_reasonScheme";
            
            #line default
            
            #line 304 "..\..\financemod\newchallanreceiptother.aspx"
            this.ddl_reasonScheme.CssClass = "textbox3 textbox1";
            
            #line default
            
            #line 304 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("onfocus", "return myFunction(this)");
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_minusScheme() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_minusScheme = @__ctrl;
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_minusScheme.ID = "btn_minusScheme";
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_minusScheme.Text = "-";
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_minusScheme.CssClass = "textbox btn";
            
            #line default
            
            #line 322 "..\..\financemod\newchallanreceiptother.aspx"
            this.btn_minusScheme.Click += new global::System.EventHandler(this.btnminus_Click);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbamtScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 334 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbamtScheme = @__ctrl;
            
            #line default
            
            #line 334 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 334 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbamtScheme.ID = "lbamtScheme";
            
            #line default
            
            #line 334 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbamtScheme.Text = "Amount";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtamountScheme() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 342 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtamountScheme = @__ctrl;
            
            #line default
            
            #line 342 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 342 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtamountScheme.ID = "txtamountScheme";
            
            #line default
            
            #line 342 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtamountScheme.CssClass = "textbox textbox1";
            
            #line default
            
            #line 342 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtamountScheme.MaxLength = 9;
            
            #line default
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlftTxt() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 345 "..\..\financemod\newchallanreceiptother.aspx"
            this.ftTxt = @__ctrl;
            
            #line default
            
            #line 345 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 345 "..\..\financemod\newchallanreceiptother.aspx"
            this.ftTxt.ID = "ftTxt";
            
            #line default
            
            #line 345 "..\..\financemod\newchallanreceiptother.aspx"
            this.ftTxt.FilterType = global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers;
            
            #line default
            
            #line 345 "..\..\financemod\newchallanreceiptother.aspx"
            this.ftTxt.ValidChars = ".";
            
            #line default
            
            #line 345 "..\..\financemod\newchallanreceiptother.aspx"
            this.ftTxt.TargetControlID = "txtamountScheme";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbincadmisScheme() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbincadmisScheme = @__ctrl;
            
            #line default
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbincadmisScheme.ID = "cbincadmisScheme";
            
            #line default
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbincadmisScheme.Text = "Admission No";
            
            #line default
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbincadmisScheme.AutoPostBack = true;
            
            #line default
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            this.cbincadmisScheme.CheckedChanged += new global::System.EventHandler(this.cbincamdis_Changed);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control299() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 374 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 375 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcbincadmisScheme();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtadmnoScheme() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtadmnoScheme = @__ctrl;
            
            #line default
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtadmnoScheme.ID = "txtadmnoScheme";
            
            #line default
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtadmnoScheme.Enabled = false;
            
            #line default
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            this.txtadmnoScheme.CssClass = "textbox textbox1";
            
            #line default
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("onkeypress", "display(this)");
            
            #line default
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("onblur", "return getapplNo(this.value)");
            
            #line default
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender10() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender10 = @__ctrl;
            
            #line default
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender10.ID = "FilteredTextBoxExtender10";
            
            #line default
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender10.FilterType = global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers | global::AjaxControlToolkit.FilterTypes.UppercaseLetters | global::AjaxControlToolkit.FilterTypes.LowercaseLetters;
            
            #line default
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender10.ValidChars = ".";
            
            #line default
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender10.TargetControlID = "txtadmnoScheme";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblerrScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 396 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblerrScheme = @__ctrl;
            
            #line default
            
            #line 396 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 396 "..\..\financemod\newchallanreceiptother.aspx"
            this.lblerrScheme.ID = "lblerrScheme";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control300() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 378 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ColSpan = 2;
            
            #line default
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 380 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtadmnoScheme();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 388 "..\..\financemod\newchallanreceiptother.aspx"
            global::AjaxControlToolkit.FilteredTextBoxExtender __ctrl2 = this.__BuildControlFilteredTextBoxExtender10();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <span style=\"color: Red;\">*</span>\r\n                                                "));
            
            #line 396 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblerrScheme();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        private void __BuildControl__control298(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 374 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control299();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 377 "..\..\financemod\newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control300();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAdm() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 372 "..\..\financemod\newchallanreceiptother.aspx"
            this.trAdm = @__ctrl;
            
            #line default
            
            #line 372 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ID = "trAdm";
            
            #line default
            
            #line 372 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Visible = true;
            
            #line default
            
            #line 372 "..\..\financemod\newchallanreceiptother.aspx"
            this.__BuildControl__control298(@__ctrl.Cells);
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbldt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 714 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbldt = @__ctrl;
            
            #line default
            
            #line 714 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 714 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbldt.ID = "lbldt";
            
            #line default
            
            #line 714 "..\..\financemod\newchallanreceiptother.aspx"
            this.lbldt.Text = "Date";
            
            #line default
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_schmdate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 791 "..\..\financemod\newchallanreceiptother.aspx"
            this.txt_schmdate = @__ctrl;
            
            #line default
            
            #line 791 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 791 "..\..\financemod\newchallanreceiptother.aspx"
            this.txt_schmdate.ID = "txt_schmdate";
            
            #line default
            
            #line 791 "..\..\financemod\newchallanreceiptother.aspx"
            @__ctrl.Attributes.Add("Style", "height: 20px; width: px;");
            
            #line default
            return @__ctrl;
        }
    }
}
