/*
 * Enumerates the document kinds that can be output as PDF. These run from income tax, withholding,
 * inheritance and gift, corporate and consumption tax returns to certificates, pension and
 * employment insurance, numbered 1 to 12.
 */
namespace PersonalNoManager
{
    /// <summary>
    /// Zero is the none member, marked as unused, so a default value lands there rather than on a
    /// real document kind.
    /// </summary>
    public enum enumOuPDFType
    {
        /// <summary>没</summary>
        none = 0,

        /// <summary>所得税申告書</summary>
        SelfIncomeTax = 1,

        /// <summary>源泉所得税関係書類</summary>
        WithholdingIncomeTax = 2,

        /// <summary>相続申告・贈与税申告</summary>
        InheritanceTaxAndGiftTax = 3,

        /// <summary>法人税申告書</summary>
        CorporateTax = 4,

        /// <summary>消費税申告書</summary>
        ConsumptionTax = 5,

        /// <summary>間接諸税申告書</summary>
        IndirectTaxes = 6,

        /// <summary>酒税申告書</summary>
        LiquorTax = 7,

        /// <summary>法定調書・償却</summary>
        LegalWorkingPapers = 8,

        /// <summary>証明書</summary>
        TaxCertificate = 9,

        /// <summary>審査請求書</summary>
        RequestForExamination = 10,

        /// <summary>年金</summary>
        Pension = 11,

        /// <summary>雇用保険</summary>
        EmploymentInsurance = 12,
    }
}
