/*
 * Gives each of these names a type with no data: classes with no members, and enums with no name
 * or one name. [Serializable] serves runtime serialization and XmlSerializer does not need it.
 * XmlSerializer does need a public type with a parameterless constructor, and each class here gets
 * one by default. A null property of one of these classes is left out on writing. A non-null one
 * is written as an empty element, and any child content is ignored on reading.
 */
using System;

namespace renrono.QuickBooksDataExporter
{
    // Types that the report, transfer, estimate, invoice-mod and subscription requests name; the
    // program sends none of those requests, so they carry no members.
    [Serializable] public class ARAccountRef { }
    [Serializable] public class AccountFilter { }
    [Serializable] public class AddToMenu { }
    [Serializable] public class ClassRef { }
    [Serializable] public class CompanyFileEventOperation { }
    [Serializable] public class CurrencyFilter { }
    [Serializable] public class CustomerMsgRef { }
    [Serializable] public class CustomerSalesTaxCodeRef { }
    [Serializable] public class DataExt { }
    [Serializable] public class EnabledIf { }
    [Serializable] public class EnabledIfNot { }
    [Serializable] public class EntityFilter { }
    [Serializable] public class InventorySiteLocationRef { }
    [Serializable] public class InventorySiteRef { }
    [Serializable] public class ItemSalesTaxRef { }
    [Serializable] public class OverrideItemAccountRef { }
    [Serializable] public class OverrideUOMSetRef { }
    [Serializable] public class PriceLevelRef { }
    [Serializable] public class RefNumberFilter { }
    [Serializable] public class RefNumberRangeFilter { }
    [Serializable] public class ReportAccountFilter { }
    [Serializable] public class ReportClassFilter { }
    [Serializable] public class ReportEntityFilter { }
    [Serializable] public class ReportItemFilter { }
    [Serializable] public class ReportModifiedDateRangeFilter { }
    [Serializable] public class ReportPeriod { }
    [Serializable] public class SalesRepRef { }
    [Serializable] public class SetCredit { }
    [Serializable] public class ShipAddress { }
    [Serializable] public class ShipMethodRef { }
    [Serializable] public class TemplateRef { }
    [Serializable] public class TermsRef { }
    [Serializable] public class TransferFromAccountRef { }
    [Serializable] public class TransferToAccountRef { }
    [Serializable] public class VisibleIf { }
    [Serializable] public class VisibleIfNot { }

    /// <summary>
    /// XmlSerializer writes an enum value by its member name and throws for a value that has none.
    /// These enums name no value at all, 0 included, though a variable of the type still holds 0 by
    /// default.
    /// </summary>
    [Serializable] public enum AgingReportType { }
    [Serializable] public enum BudgetCriterion { }
    [Serializable] public enum BudgetSummaryReportType { }
    [Serializable] public enum CustomDetailReportType { }
    [Serializable] public enum CustomSummaryReportType { }
    [Serializable] public enum DeliveryPolicy { }
    [Serializable] public enum GeneralDetailReportType { }
    [Serializable] public enum GeneralSummaryReportType { }
    [Serializable] public enum IncludeAccounts { }
    [Serializable] public enum IncludeColumn { }
    [Serializable] public enum Item1ChoiceType2 { }
    [Serializable] public enum Item1ChoiceType4 { }
    [Serializable] public enum ItemChoiceType { }
    [Serializable] public enum ItemChoiceType19 { }
    [Serializable] public enum ItemChoiceType21 { }
    [Serializable] public enum OptionForPriceRuleConflict { }
    [Serializable] public enum ReportCalendar { }
    [Serializable] public enum ReportDateMacro { }
    [Serializable] public enum ReportModifiedDateRangeMacro { }
    [Serializable] public enum ReportPostingStatusFilter { }
    [Serializable] public enum ReturnColumns { }
    [Serializable] public enum ReturnRows { }
    [Serializable] public enum SummarizeBudgetColumnsBy { }
    [Serializable] public enum SummarizeBudgetRowsBy { }
    [Serializable] public enum SummarizeColumnsBy { }
    [Serializable] public enum SummarizeRowsBy { }
    [Serializable] public enum TimeReportType { }
    [Serializable] public enum TransferQueryRqTypeIterator { }
    [Serializable] public enum TxnTypeFilter { }

    /// <summary>
    /// Each of these names 0, the default of every enum, so a property of the type left unset is
    /// written as that name; ReportBasis.None, for example, is written as "None". On reading, any
    /// other text throws.
    /// </summary>
    [Serializable] public enum ReportAgingAsOf { ReportEndDate }
    [Serializable] public enum ReportBasis { None }
    [Serializable] public enum ReportDetailLevelFilter { All }
    [Serializable] public enum ReportOpenBalanceAsOf { Today }
    [Serializable] public enum TransferQueryRqTypeMetaData { NoMetaData }
}
