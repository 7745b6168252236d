-- Saves one receipt line, by @queryAction:
--   1 writes the line into FT_FinDailyTransaction and moves the receipt number settings on past
--     @lastRecptNo (header-wise when @isHeaderwise = 1, else the common numbering of @ActualFinYearFK);
--   2 returns the allotment's TotalAmount, PaidAmount and BalAmount;
--   3 adds @UpdateAmt to the allotment's PaidAmount and sets its BalAmount to @AlotBalAmt.
create procedure USP_RECEIPT_SAVE
    @CollegeOrSchool int = 0, @Transdate datetime = null, @Transtime nvarchar(20) = null, @Transcode nvarchar(50) = null,
    @Memtype int = 0, @App_no bigint = 0, @Ledgerfk bigint = 0, @Headerfk bigint = 0, @Feecategory int = 0,
    @Credit decimal(18,2) = 0, @Debit decimal(18,2) = 0, @Paymode int = 0, @Ddno nvarchar(50) = null,
    @Dddate datetime = null, @DdBankCode int = 0, @DDBankBranch nvarchar(100) = null, @TransType int = 0,
    @IsInstallmentPay int = 0, @InstallmentNo int = 0, @Narration nvarchar(500) = null, @PayAt int = 0,
    @PayThrough int = 0, @IsArrearCollect int = 0, @ArearFinYearFK int = 0, @EntryUserCode int = 0, @FinYearFK int = 0,
    @Receipttype int = 0, @IsCollected int = 0, @CollectedDate datetime = null, @IsDeposited int = 0,
    @DepositedDate datetime = null, @FineFeecategory int = 0, @ActualFinYearFK int = 0, @isHeaderwise int = 0,
    @lastRecptNo bigint = 0, @collegecode int = 0, @hdrSetPK int = 0, @queryAction int = 0, @ReceiptUpdateStatus int = 0,
    @UpdateAmt decimal(18,2) = 0, @AlotBalAmt decimal(18,2) = 0, @ScholarAmt decimal(18,2) = 0
as
begin
    if @queryAction = 1
    begin
        insert into FT_FinDailyTransaction (TransDate, TransTime, TransCode, MemType, App_No, LedgerFK, HeaderFK,
            FeeCategory, Credit, Debit, PayMode, DDNo, DDDate, DDBankCode, DDBankBranch, TransType, IsInstallmentPay,
            InstallmentNo, Narration, PayAt, PayThrough, IsArrearCollect, ArearFinYearFK, EntryUserCode, FinYearFK,
            ReceiptType, IsCollected, CollectedDate, IsDeposited, DepositedDate, FineFeecategory, ActualFinYearFK, IsCanceled)
        values (@Transdate, @Transtime, @Transcode, @Memtype, @App_no, @Ledgerfk, @Headerfk, @Feecategory, @Credit, @Debit,
            @Paymode, @Ddno, @Dddate, @DdBankCode, @DDBankBranch, @TransType, @IsInstallmentPay, @InstallmentNo, @Narration,
            @PayAt, @PayThrough, @IsArrearCollect, @ArearFinYearFK, @EntryUserCode, @FinYearFK, @Receipttype, @IsCollected,
            @CollectedDate, @IsDeposited, @DepositedDate, @FineFeecategory, @ActualFinYearFK, 0)
        if @lastRecptNo > 0 and @isHeaderwise = 1
            update FM_HeaderFinCodeSettings set RcptStNo = @lastRecptNo + 1 where HeaderSettingPK = @hdrSetPK
        if @lastRecptNo > 0 and @isHeaderwise <> 1
            update FM_FinCodeSettings set RcptStNo = @lastRecptNo + 1
            where IsHeader = 0 and FinYearFK = @ActualFinYearFK and CollegeCode = @collegecode
                and FromDate = (select max(FromDate) from FM_FinCodeSettings where IsHeader = 0 and FinYearFK = @ActualFinYearFK and CollegeCode = @collegecode)
    end
    if @queryAction = 2
        select TotalAmount, PaidAmount, BalAmount from FT_FeeAllot
        where App_No = @App_no and HeaderFK = @Headerfk and LedgerFK = @Ledgerfk and FeeCategory = @Feecategory and FinYearFK = @FinYearFK
    if @queryAction = 3
        update FT_FeeAllot set PaidAmount = isnull(PaidAmount, 0) + @UpdateAmt, BalAmount = @AlotBalAmt
        where App_No = @App_no and HeaderFK = @Headerfk and LedgerFK = @Ledgerfk and FeeCategory = @Feecategory and FinYearFK = @FinYearFK
end
