/*
 * Builds the challan and receipt page on top of its master page, so that the code-behind class
 * works with a ready control tree. FrameworkInitialize runs first. It turns event validation off,
 * points the page at its string resource and calls __BuildControlTree. __BuildControlTree sets the
 * master page file and registers the head and MainContent templates. Later, when the master page
 * fills MainContent, __BuildControlContent2 creates each top-level control through its own builder
 * method, adds it to the placeholder and hands rendering over to __RenderContent2. The protected
 * fields give the code-behind typed access to controls that are nested inside those containers.
 */
namespace ASP {
    
    
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        protected global::System.Web.UI.WebControls.RadioButton rdo_challan;
        
        protected global::System.Web.UI.WebControls.RadioButton rdo_sngle;
        
        protected global::System.Web.UI.WebControls.RadioButton rdo_multi;
        
        /// <summary>
        /// An UpdatePanel depends on a ScriptManager on the page for its partial postbacks, and
        /// __BuildControlContent2 adds that ScriptManager as the very first control. Like the other
        /// fields here, this one stays null until a builder assigns it.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel7;
        
        protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender5;
        
        protected global::AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender13;
        
        /// <summary>
        /// The content of the master page's MainContent placeholder. The 38 top-level controls are
        /// added in the order __RenderContent2 renders them by index; all markup between them is
        /// written by that render method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // The ScriptManager is created before every UpdatePanel and toolkit extender added
            // after it, because those controls look for it during their own lifecycle.
            global::System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            // Each control is added through AddParsedSubObject, so it takes the next index in the
            // placeholder's Controls collection. Inserting, removing or reordering any builder
            // call below shifts the index of every later control, and then __RenderContent2 writes
            // markup around the wrong children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl_college();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddl_college();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl4;
            @__ctrl4 = this.@__BuildControlrbl_rollnoNew();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControlstudentSelect();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RadioButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlrdo_receipt();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltxt_date();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::AjaxControlToolkit.CalendarExtender @__ctrl8;
            @__ctrl8 = this.@__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxt_rcptno();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlcbAdvance();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblstaticrollno();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblaccid();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllstrcpt();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllbltype();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15;
            @__ctrl15 = this.@__BuildControldiv_rcpt();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl16;
            @__ctrl16 = this.@__BuildControldiv_formultich();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl17;
            // This div comes from a numbered builder instead of one named after an ID, so the code
            // finds it by its position among the placeholder's children.
            @__ctrl17 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18;
            @__ctrl18 = this.@__BuildControldiv_multich();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl19;
            @__ctrl19 = this.@__BuildControldiv_ch1();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.CheckBox @__ctrl20;
            @__ctrl20 = this.@__BuildControlcbfine();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.@__BuildControltxtfine();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl22;
            @__ctrl22 = this.@__BuildControlFilteredTextBoxExtender14();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.DropDownList @__ctrl23;
            @__ctrl23 = this.@__BuildControlddlfinefee();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl24;
            @__ctrl24 = this.@__BuildControldivgrid();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl25;
            @__ctrl25 = this.@__BuildControlpopwindow();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl26;
            @__ctrl26 = this.@__BuildControldiv_cash();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl27;
            @__ctrl27 = this.@__BuildControldiv_HeaderLed();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl28;
            @__ctrl28 = this.@__BuildControldiv_History();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl29;
            @__ctrl29 = this.@__BuildControldivRecptRpt();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl30;
            @__ctrl30 = this.@__BuildControldiv_staffLook();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl31;
            @__ctrl31 = this.@__BuildControldiv_vendorLook();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl32;
            @__ctrl32 = this.@__BuildControlDiv4();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl33;
            @__ctrl33 = this.@__BuildControldivInvConfirm();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl34;
            @__ctrl34 = this.@__BuildControlimgdiv3();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl35;
            @__ctrl35 = this.@__BuildControldivImageLoading();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl36;
            @__ctrl36 = this.@__BuildControlimgAlert();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl37;
            @__ctrl37 = this.@__BuildControlcontentDiv();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl38;
            @__ctrl38 = this.@__BuildControldivSchemeSettings();
            @__parser.AddParsedSubObject(@__ctrl38);
            // Once a render delegate is set, the placeholder no longer renders its children in
            // turn. __RenderContent2 receives the writer and the container and renders each child
            // itself, so a control added above but never rendered there never reaches the page.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(financemod_newchallanreceiptother_aspx @__ctrl) {
            // This is set inside FrameworkInitialize, which is early enough, because the page
            // accepts a MasterPageFile change only up to PreInit.
            @__ctrl.MasterPageFile = "~/FinanceMod/FinanceSubSiteMaster.master";
            // The culture is set before any template is registered, so later formatting that uses
            // CultureInfo.CurrentCulture, such as the Eval bindings of the grid columns, follows
            // the page's culture.
            this.InitializeCulture();
            // These lines only register the templates. Their builder methods run later, when the
            // master page instantiates its placeholders named head and MainContent, so none of the
            // content controls or their fields exist when this method returns.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        }
        
        /// <summary>
        /// The string resource pointer has to be set before the tree is built, because the builders
        /// read their static markup from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Event validation off, as the compiler writes it for enableEventValidation="false": Mono's
            // validation refuses postbacks of a RadioButton group with nothing checked.
            this.EnableEventValidation = false;
            this.SetStringResourcePointer(financemod_newchallanreceiptother_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(financemod_newchallanreceiptother_aspx.@__fileDependencies);
            // ValidateInput marks the form, query string and cookie collections for checking, so
            // reading a value that looks like markup throws HttpRequestValidationException. This
            // check is separate from the event validation switched off above.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page reports the same value. The
            // framework uses this value to tie view state to the page type, so it has to stay the
            // same from one request to the next.
            return -1547093102;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards to Page.ProcessRequest, which runs the whole page lifecycle, including
            // FrameworkInitialize above.
            base.ProcessRequest(context);
        }
    }
}
