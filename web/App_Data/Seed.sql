-- Base data: one college (13), the signed-in user (user code 1) with rights on every header and ledger,
-- the finance years 2025-2026 (FinYearPK 1) and 2026-2027 (FinYearPK 2, current), three students and an
-- applicant, a staff member, a vendor, two inventory items, and the settings the page reads.
-- Identity values follow the order of the rows (noted where other rows refer to them).

-- The college's logos: blank placeholder images.
insert into collinfo (college_code, collname, logo1, logo2) values (13, 'Government Arts and Science College',
    0xFFD8FFE000104A46494600010100000100010000FFDB004300080606070605080707070909080A0C140D0C0B0B0C1912130F141D1A1F1E1D1A1C1C20242E2720222C231C1C2837292C30313434341F27393D38323C2E333432FFDB0043010909090C0B0C180D0D1832211C213232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232FFC00011080008000803012200021101031101FFC4001F0000010501010101010100000000000000000102030405060708090A0BFFC400B5100002010303020403050504040000017D01020300041105122131410613516107227114328191A1082342B1C11552D1F02433627282090A161718191A25262728292A3435363738393A434445464748494A535455565758595A636465666768696A737475767778797A838485868788898A92939495969798999AA2A3A4A5A6A7A8A9AAB2B3B4B5B6B7B8B9BAC2C3C4C5C6C7C8C9CAD2D3D4D5D6D7D8D9DAE1E2E3E4E5E6E7E8E9EAF1F2F3F4F5F6F7F8F9FAFFC4001F0100030101010101010101010000000000000102030405060708090A0BFFC400B51100020102040403040705040400010277000102031104052131061241510761711322328108144291A1B1C109233352F0156272D10A162434E125F11718191A262728292A35363738393A434445464748494A535455565758595A636465666768696A737475767778797A82838485868788898A92939495969798999AA2A3A4A5A6A7A8A9AAB2B3B4B5B6B7B8B9BAC2C3C4C5C6C7C8C9CAD2D3D4D5D6D7D8D9DAE2E3E4E5E6E7E8E9EAF2F3F4F5F6F7F8F9FAFFDA000C03010002110311003F00F7FA28A2803FFFD9,
    0xFFD8FFE000104A46494600010100000100010000FFDB004300080606070605080707070909080A0C140D0C0B0B0C1912130F141D1A1F1E1D1A1C1C20242E2720222C231C1C2837292C30313434341F27393D38323C2E333432FFDB0043010909090C0B0C180D0D1832211C213232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232FFC00011080008000803012200021101031101FFC4001F0000010501010101010100000000000000000102030405060708090A0BFFC400B5100002010303020403050504040000017D01020300041105122131410613516107227114328191A1082342B1C11552D1F02433627282090A161718191A25262728292A3435363738393A434445464748494A535455565758595A636465666768696A737475767778797A838485868788898A92939495969798999AA2A3A4A5A6A7A8A9AAB2B3B4B5B6B7B8B9BAC2C3C4C5C6C7C8C9CAD2D3D4D5D6D7D8D9DAE1E2E3E4E5E6E7E8E9EAF1F2F3F4F5F6F7F8F9FAFFC4001F0100030101010101010101010000000000000102030405060708090A0BFFC400B51100020102040403040705040400010277000102031104052131061241510761711322328108144291A1B1C109233352F0156272D10A162434E125F11718191A262728292A35363738393A434445464748494A535455565758595A636465666768696A737475767778797A82838485868788898A92939495969798999AA2A3A4A5A6A7A8A9AAB2B3B4B5B6B7B8B9BAC2C3C4C5C6C7C8C9CAD2D3D4D5D6D7D8D9DAE2E3E4E5E6E7E8E9EAF2F3F4F5F6F7F8F9FAFFDA000C03010002110311003F00F7FA28A2803FFFD9)

insert into Course (Course_Id, Course_Name, type, college_code) values
    (1, 'B.Sc', 'Aided', 13),
    (2, 'B.Com', 'Self Financing', 13)
-- Dept_Code 10 is the store that sells inventory items.
insert into Department (Dept_Code, Dept_Name, college_code) values
    (1, 'Computer Science', 13),
    (2, 'Commerce', 13),
    (10, 'Central Stores', 13)
insert into Degree (Degree_Code, Course_Id, Dept_Code, college_code) values
    (1, 1, 1, 13),
    (2, 2, 2, 13)

-- TextCode: FEECA 1-8 '<n> Semester', 9-12 '<n> Year'; seat 13-14; BName 15-17; cardT 18-20; Schm 21.
insert into textvaltable (TextVal, TextCriteria, college_code) values
    ('1 Semester', 'FEECA', 13), ('2 Semester', 'FEECA', 13), ('3 Semester', 'FEECA', 13), ('4 Semester', 'FEECA', 13),
    ('5 Semester', 'FEECA', 13), ('6 Semester', 'FEECA', 13), ('7 Semester', 'FEECA', 13), ('8 Semester', 'FEECA', 13),
    ('1 Year', 'FEECA', 13), ('2 Year', 'FEECA', 13), ('3 Year', 'FEECA', 13), ('4 Year', 'FEECA', 13),
    ('Government Quota', 'seat', 13), ('Management Quota', 'seat', 13),
    ('State Bank of India', 'BName', 13), ('Indian Bank', 'BName', 13), ('Canara Bank', 'BName', 13),
    ('Visa', 'cardT', 13), ('MasterCard', 'cardT', 13), ('RuPay', 'cardT', 13),
    ('Sports Quota Scheme', 'Schm', 13)

-- Students: app_no 1001-1003 admitted (Registration), 1004 an applicant not yet admitted.
insert into applyn (app_no, app_formno, stud_name, degree_code, batch_year, college_code, Current_Semester, seattype,
    parent_name, parentF_Mobile, is_enroll, isconfirm, selection_status, Admission_Status, AdmitedDate, mode) values
    (1001, 'APP1001', 'Arun Kumar', 1, 2024, 13, 5, 13, 'Kumar S', '9876500001', 2, 1, 1, 1, '06/10/2024', 1),
    (1002, 'APP1002', 'Priya Devi', 1, 2024, 13, 5, 14, 'Devaraj M', '9876500002', 2, 1, 1, 1, '06/10/2024', 1),
    (1003, 'APP1003', 'Mohamed Irfan', 2, 2025, 13, 3, 13, 'Abdul Rahman', '9876500003', 2, 1, 1, 1, '06/12/2025', 1),
    (1004, 'APP1004', 'Kavya Sri', 2, 2026, 13, 1, 13, 'Srinivasan R', '9876500004', 0, 1, 0, 0, null, 1)
insert into Registration (App_No, Roll_No, Reg_No, Roll_Admit, smart_serial_no, Stud_Name, Batch_Year, degree_code,
    college_code, Current_Semester, sections, CC, DelFlag, Exam_Flag, RollNo_Flag, mode, Adm_Date, IsSchemeAdmission) values
    (1001, '24CS001', '24UCS001', '24001', 'SC1001', 'Arun Kumar', 2024, 1, 13, 5, 'A', 0, 0, 'OK', 1, 1, '06/10/2024', 0),
    (1002, '24CS002', '24UCS002', '24002', 'SC1002', 'Priya Devi', 2024, 1, 13, 5, 'A', 0, 0, 'OK', 1, 1, '06/10/2024', 0),
    (1003, '25CM001', '25UCM001', '25001', 'SC1003', 'Mohamed Irfan', 2025, 2, 13, 3, 'B', 0, 0, 'OK', 1, 1, '06/12/2025', 0)
insert into code_generation (appcode, app_startwith, app_serial, batch_year, college_code, degree_code, app_code_flag, iscollege) values
    ('26', '001', 3, 2026, 13, 2, 1, 0)

-- FinYearPK 1 = 2025-2026, 2 = 2026-2027.
insert into FM_FinYearMaster (FinYearStart, FinYearEnd, CollegeCode) values
    ('04/01/2025', '03/31/2026', 13),
    ('04/01/2026', '03/31/2027', 13)
-- Receipts RCPT0001-RCPT0002 and no challan are taken; the next numbers are RCPT0003 and CHL0001.
insert into FM_FinCodeSettings (IsHeader, FinYearFK, CollegeCode, FromDate, RcptAcr, RcptStNo, RcptSize, ChallanAcr, ChallanStNo, ChallanSize) values
    (0, 2, 13, '04/01/2026', 'RCPT', 3, 4, 'CHL', 1, 4)
-- Header-wise numbering (used when HeaderWiseChallanorReceipt is 1): HeaderSettingPK 1 for Tuition Fees.
insert into FM_HeaderFinCodeSettings (FinyearFK, CollegeCode, RcptAcr, RcptStNo, Rcptsize) values (2, 13, 'TF', 1, 4)
insert into FM_HeaderFinCodeSettingsDet (HeaderSettingFK, HeaderFK) values (1, 1)

-- HeaderPK 1-4.
insert into FM_HeaderMaster (HeaderName, CollegeCode, hd_Miscellaneous) values
    ('Tuition Fees', 13, 1),
    ('Examination Fees', 13, 1),
    ('Hostel Fees', 13, 1),
    ('Miscellaneous Fees', 13, 1)
-- LedgerPK 1-9.
insert into FM_LedgerMaster (LedgerName, HeaderFK, CollegeCode, LedgerMode, Priority) values
    ('Tuition Fee', 1, 13, 0, 1),
    ('Lab Fee', 1, 13, 0, 2),
    ('Library Fee', 1, 13, 0, null),
    ('Semester Exam Fee', 2, 13, 0, 1),
    ('Mark Sheet Fee', 2, 13, 0, 2),
    ('Hostel Rent', 3, 13, 0, 1),
    ('Mess Fee', 3, 13, 0, 2),
    ('Fine', 4, 13, 0, 1),
    ('Stationery Sales', 4, 13, 0, 2)
insert into FS_HeaderPrivilage (HeaderFK, UserCode, CollegeCode) values (1, 1, 13), (2, 1, 13), (3, 1, 13), (4, 1, 13)
insert into FS_LedgerPrivilage (LedgerFK, HeaderFK, UserCode, CollegeCode) values
    (1, 1, 1, 13), (2, 1, 1, 13), (3, 1, 1, 13), (4, 2, 1, 13), (5, 2, 1, 13), (6, 3, 1, 13), (7, 3, 1, 13), (8, 4, 1, 13), (9, 4, 1, 13)
insert into FS_ChlGroupHeaderSettings (ChlGroupHeader, HeaderFK, Stream) values
    ('College Fees', 1, 'Aided'), ('College Fees', 2, 'Aided'), ('College Fees', 1, 'Self Financing'),
    ('College Fees', 2, 'Self Financing'), ('Hostel', 3, 'Aided'), ('Hostel', 3, 'Self Financing')

-- Staff: appl_id 501 (STF001) and 502 (STF002).
insert into hrdept_master (dept_code, dept_name) values (1, 'Computer Science'), (2, 'Administration')
insert into staff_appl_master (appl_id, appl_no, dept_code) values (501, 1, 1), (502, 2, 2)
insert into staffmaster (staff_code, staff_name, appl_no, college_code, resign) values
    ('STF001', 'Lakshmi Narayanan', 1, 13, 0),
    ('STF002', 'Meena Raj', 2, 13, 0)

-- Vendor: VendorPK 1. Codes are VEN + 4 digits (IM_CodeSettings).
insert into CO_VendorMaster (VendorCode, VendorName, VendorMobileNo, VendorAddress, VendorCity, VendorCompName, VendorType) values
    ('VEN0001', 'Sri Ganesh Stationers', '9840000001', '12 Anna Salai', 'Chennai', 'Sri Ganesh Stationers', 1)
insert into IM_CodeSettings (VenAcr, VenStNo, VenSize, StartDate) values ('VEN', '1', 4, '04/01/2026')

-- Inventory: ItemPK 1-2 in store 10; MasterCode 1-2 are their sub-headers.
insert into CO_MasterValues (MasterValue) values ('Note Books'), ('Uniforms')
insert into IM_ItemMaster (ItemCode, ItemName, ItemAcr, ItemHeaderCode, ItemHeaderName, subheader_code, ItemUnit) values
    ('ITM001', 'Record Note Book', 'RNB', 'STN', 'Stationery', 1, 'Nos'),
    ('ITM002', 'Lab Coat', 'LBC', 'UNF', 'Uniform', 2, 'Nos')
insert into IM_ItemDeptMaster (ItemFK, ItemDeptFK) values (1, 10), (2, 10)
insert into IT_StockDeptDetail (DeptFK, ItemFK, IssuedQty, UsedQty, IssuedRPU) values (10, 1, 100, 20, 45), (10, 2, 50, 5, 350)

-- Allotments, FeeAllotPK 1-13 (FeeCategory = the FEECA TextCode of the semester; 0 for staff and vendors).
insert into FT_FeeAllot (AllotDate, MemType, PayMode, App_No, HeaderFK, LedgerFK, FeeCategory, FinYearFK, FeeAmount,
    DeductAmout, DeductReason, TotalAmount, PaidAmount, BalAmount, ChlTaken, FromGovtAmt, RefundAmount, RefundAdjAmount) values
    ('06/01/2026', 1, 1, 1001, 1, 1, 5, 2, 25000, 0, 0, 25000, 10000, 15000, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1001, 1, 2, 5, 2, 3000, 0, 0, 3000, 0, 3000, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1001, 2, 4, 5, 2, 1500, 0, 0, 1500, 1500, 0, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1001, 3, 6, 5, 2, 12000, 0, 0, 12000, 0, 12000, 0, 0, 0, 0),
    ('12/01/2025', 1, 1, 1001, 1, 3, 4, 1, 500, 0, 0, 500, 0, 500, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1002, 1, 1, 5, 2, 25000, 0, 0, 25000, 0, 25000, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1002, 1, 2, 5, 2, 3000, 0, 0, 3000, 0, 3000, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1002, 2, 4, 5, 2, 1500, 0, 0, 1500, 0, 1500, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1003, 1, 1, 3, 2, 20000, 0, 0, 20000, 5000, 15000, 0, 0, 0, 0),
    ('06/01/2026', 1, 1, 1003, 2, 4, 3, 2, 1200, 0, 0, 1200, 0, 1200, 0, 0, 0, 0),
    ('07/01/2026', 2, 1, 501, 3, 6, 0, 2, 4000, 0, 0, 4000, 0, 4000, 0, 0, 0, 0),
    ('07/01/2026', 3, 1, 1, 4, 9, 0, 2, 1000, 0, 0, 1000, 0, 1000, 0, 0, 0, 0),
    ('12/01/2026', 1, 1, 1004, 1, 1, 1, 2, 15000, 0, 0, 15000, 0, 15000, 0, 0, 0, 0)
-- The receipts behind the paid amounts above.
insert into FT_FinDailyTransaction (TransDate, TransTime, TransCode, MemType, App_No, LedgerFK, HeaderFK, FeeCategory,
    Credit, Debit, PayMode, TransType, EntryUserCode, FinYearFK, ActualFinYearFK, IsCollected, IsDeposited, IsCanceled) values
    ('06/15/2026', '10:30:00 AM', 'RCPT0001', 1, 1001, 1, 1, 5, 0, 10000, 1, 1, 1, 2, 2, 1, 0, 0),
    ('06/15/2026', '10:30:00 AM', 'RCPT0001', 1, 1001, 4, 2, 5, 0, 1500, 1, 1, 1, 2, 2, 1, 0, 0),
    ('07/01/2026', '11:15:00 AM', 'RCPT0002', 1, 1003, 1, 1, 3, 0, 5000, 1, 1, 1, 2, 2, 1, 0, 0)

-- Settings of user 1 in college 13.
insert into New_InsSettings (LinkName, LinkValue, user_code, college_code) values
    ('MultipleCollegeUserRights', '13', 1, 13),
    ('DisplayNumberForSmartCd', '0', 1, 13),
    ('Fee Yearwise', '0', 1, 13),
    ('StudentAppliedShorlistAdmit', '0', 1, 13),
    ('FineLedgerValue', '4,8', 1, 13),
    ('ReAdmissionFessSettings', '0', 1, 13),
    ('ExcessFeesType', '0', 1, 13),
    ('ScholarshipType', '0', 1, 13),
    ('FineFeesType', '1', 1, 13),
    ('HeaderWiseChallanorReceipt', '0', 1, 13),
    ('ReceiptPrintFormat', '1', 1, 13),
    ('ChallanPrintFormat', '1', 1, 13),
    ('ShowLedgerwiseFeesinChallan', '1', 1, 13),
    ('DisplayTermForChallan', '0', 1, 13),
    ('EditReceiptNo', '0', 1, 13),
    ('AutomaticallyClearDD', '0', 1, 13),
    ('AutomaticallyClearCheque', '0', 1, 13),
    ('CollegewiseAdmissionNoRights', '0', 1, 13),
    ('AdmissionNoGenerateOnReceipt', '0', 1, 13),
    ('ShowSchemeSettings', '1', 1, 13)
insert into Master_Settings (settings, value, usercode) values
    ('schoolorcollege', '0', 1),
    ('Admission No Rights', '1', 1),
    ('Finance Include User Based Report Settings', '0', 1)
