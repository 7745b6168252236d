-- The finance database: every table and column that the fee challan/receipt page reads or writes.
-- Plain SQL Server DDL; run as one batch.

create table collinfo (college_code int, collname varchar(200), logo1 image, logo2 image)

-- Students: applicants (applyn) and admitted students (Registration), with their degree.
create table applyn (app_no bigint, app_formno varchar(50), stud_name varchar(100), degree_code int, batch_year int,
    college_code int, Current_Semester int, seattype int, parent_name varchar(100), parentF_Mobile varchar(20),
    is_enroll int, isconfirm int, selection_status int, Admission_Status int, AdmitedDate datetime, mode int)
create table Registration (App_No bigint, Roll_No varchar(50), Reg_No varchar(50), Roll_Admit varchar(50),
    smart_serial_no varchar(50), Stud_Name varchar(100), Batch_Year int, degree_code int, college_code int,
    Current_Semester int, sections varchar(10), CC int, DelFlag int, Exam_Flag varchar(20), RollNo_Flag int, mode int,
    Adm_Date datetime, IsSchemeAdmission bit, IsSchemeCode int, IsSchemeAmount decimal(18,2), SchemeDate datetime)
create table Degree (Degree_Code int, Course_Id int, Dept_Code int, college_code int)
create table Course (Course_Id int, Course_Name varchar(100), type varchar(50), college_code int)
create table Department (Dept_Code int, Dept_Name varchar(100), college_code int)
create table code_generation (appcode varchar(20), app_startwith varchar(20), app_serial int, batch_year int,
    college_code int, degree_code int, app_code_flag int, iscollege int)

-- Lookups and settings.
create table textvaltable (TextCode int identity(1,1), TextVal varchar(100), TextCriteria varchar(20), college_code int)
create table New_InsSettings (LinkName varchar(100), LinkValue varchar(500), user_code int, college_code int)
create table Master_Settings (settings varchar(100), value varchar(500), usercode int)

-- Fee headers and ledgers, and the user's rights on them.
create table FM_HeaderMaster (HeaderPK bigint identity(1,1), HeaderName varchar(100), CollegeCode int, hd_Miscellaneous int)
create table FM_LedgerMaster (LedgerPK bigint identity(1,1), LedgerName varchar(100), HeaderFK bigint, CollegeCode int,
    LedgerMode int, Priority int)
create table FS_HeaderPrivilage (HeaderFK bigint, UserCode int, CollegeCode int)
create table FS_LedgerPrivilage (LedgerFK bigint, HeaderFK bigint, UserCode int, CollegeCode int)
create table FS_ChlGroupHeaderSettings (ChlGroupHeader varchar(100), HeaderFK bigint, Stream varchar(50))

-- Finance years and receipt/challan numbering (common, and header-wise).
create table FM_FinYearMaster (FinYearPK int identity(1,1), FinYearStart datetime, FinYearEnd datetime, CollegeCode int)
create table FM_FinCodeSettings (IsHeader int, FinYearFK int, CollegeCode int, FromDate datetime, RcptAcr varchar(20),
    RcptStNo int, RcptSize int, ChallanAcr varchar(20), ChallanStNo int, ChallanSize int)
create table FM_HeaderFinCodeSettings (HeaderSettingPK int identity(1,1), FinyearFK int, CollegeCode int,
    RcptAcr varchar(20), RcptStNo int, Rcptsize int)
create table FM_HeaderFinCodeSettingsDet (HeaderSettingFK int, HeaderFK bigint)

-- Fines.
create table Fm_FInemaster (FineMasterPK int identity(1,1), FineType int, FromDay int, ToDay int, FineAmount decimal(18,2),
    DueDate datetime, HeaderFK bigint, LedgerFK bigint, FeeCatgory int, DegreeCode int, CollegeCode int,
    FineSettingType int, BatchYear int, FinYearFK int)
create table holidaystudents (holiday_date datetime, degree_code int)
create table FeesDueExt (App_No bigint, FeeCategory int, HeaderFK bigint, LedgerFK bigint, ExtDueDate datetime)
create table Fee_degree_match (college_code int, degree_code int, feecategory int, monthcode int, MonthYear int)

-- Allotments (MemType 1 student, 2 staff, 3 vendor, 4 others; App_No is the member's key) and payments.
create table FT_FeeAllot (FeeAllotPK bigint identity(1,1), AllotDate datetime, MemType int, PayMode int, App_No bigint,
    HeaderFK bigint, LedgerFK bigint, FeeCategory int, FinYearFK int, FeeAmount decimal(18,2), DeductAmout decimal(18,2),
    DeductReason int, TotalAmount decimal(18,2), PaidAmount decimal(18,2), BalAmount decimal(18,2), ChlTaken decimal(18,2),
    FromGovtAmt decimal(18,2), RefundAmount decimal(18,2), RefundAdjAmount decimal(18,2))
create table FT_FeeallotMonthly (FeeAllotPK bigint, AllotMonth int, AllotYear int, AllotAmount decimal(18,2),
    PaidAmount decimal(18,2), FinYearFK int)
create table FT_FinDailyTransaction (DailyTransPK bigint identity(1,1), TransDate datetime, TransTime varchar(20),
    TransCode varchar(50), MemType int, App_No bigint, LedgerFK bigint, HeaderFK bigint, FeeCategory int,
    Credit decimal(18,2), Debit decimal(18,2), PayMode int, DDNo varchar(50), DDDate datetime, DDBankCode int,
    DDBankBranch varchar(100), TransType int, IsInstallmentPay int, InstallmentNo int, Narration varchar(500), PayAt int,
    PayThrough int, IsArrearCollect int, ArearFinYearFK int, EntryUserCode int, FinYearFK int, ReceiptType int,
    IsCollected int, CollectedDate datetime, IsDeposited int, DepositedDate datetime, FineFeecategory int,
    ActualFinYearFK int, IsCanceled int)
create table FT_ChallanDet (ChallanNo varchar(50), App_No bigint, FeeCategory int, LedgerFK bigint)
create table FT_ExcessDet (ExcessDetPK bigint identity(1,1), ExcessTransDate datetime, DailyTransCode varchar(50),
    TransTime varchar(20), MemType int, App_No bigint, ExcessType int, ExcessAmt decimal(18,2), AdjAmt decimal(18,2),
    BalanceAmt decimal(18,2), FinYearFK int, FeeCategory int, Ex_JournalEntry int)
create table FT_ExcessLedgerDet (ExcessDetFK bigint, HeaderFK bigint, LedgerFK bigint, ExcessAmt decimal(18,2),
    AdjAmt decimal(18,2), BalanceAmt decimal(18,2), FinYearFK int, FeeCategory int)
create table ft_excessReceiptdet (app_no bigint, amount decimal(18,2), receiptno varchar(50), rcptdate datetime,
    ledgerfk bigint, excesstype int)

-- Staff, vendors and other payers (VendorType -5).
create table staffmaster (staff_code varchar(50), staff_name varchar(100), appl_no int, college_code int, resign int)
create table staff_appl_master (appl_id bigint, appl_no int, dept_code int)
create table hrdept_master (dept_code int, dept_name varchar(100))
create table CO_VendorMaster (VendorPK bigint identity(1,1), VendorCode varchar(50), VendorName varchar(100),
    VendorMobileNo varchar(20), VendorAddress varchar(200), VendorCity varchar(100), VendorCompName varchar(100),
    VendorType int)

-- Inventory sold over the counter (a store is a Department).
create table IM_CodeSettings (VenAcr varchar(20), VenStNo varchar(20), VenSize int, StartDate datetime)
create table IM_ItemMaster (ItemPK bigint identity(1,1), ItemCode varchar(50), ItemName varchar(100), ItemAcr varchar(20),
    ItemHeaderCode varchar(50), ItemHeaderName varchar(100), subheader_code int, ItemUnit varchar(20))
create table IM_ItemDeptMaster (ItemFK bigint, ItemDeptFK int)
create table IT_StockDeptDetail (DeptFK int, ItemFK bigint, IssuedQty decimal(18,2), UsedQty decimal(18,2),
    IssuedRPU decimal(18,2))
create table CO_MasterValues (MasterCode int identity(1,1), MasterValue varchar(100))
create table Indivitual_student_ItemIssue (AllotDate datetime, MemType int, App_No bigint, LedgerFK bigint, ItemFK bigint,
    DeptFK int, FeeCategory int, Quantity int, IssuedQuantity int, Rpu decimal(18,2))
