namespace renrono.QuickBooksDataExporter{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PayrollDetailReportQueryRqType {
        
        private PayrollDetailReportType payrollDetailReportTypeField;
        
        private string displayReportField;
        
        private object itemField;
        
        private ReportAccountFilter reportAccountFilterField;
        
        private ReportEntityFilter reportEntityFilterField;
        
        private ReportItemFilter reportItemFilterField;
        
        private ReportClassFilter reportClassFilterField;
        
        private object item1Field;
        
        private ReportDetailLevelFilter reportDetailLevelFilterField;
        
        private bool reportDetailLevelFilterFieldSpecified;
        
        private ReportPostingStatusFilter reportPostingStatusFilterField;
        
        private bool reportPostingStatusFilterFieldSpecified;
        
        private SummarizeRowsBy summarizeRowsByField;
        
        private bool summarizeRowsByFieldSpecified;
        
        private IncludeColumn[] includeColumnField;
        
        private IncludeAccounts includeAccountsField;
        
        private bool includeAccountsFieldSpecified;
        
        private ReportOpenBalanceAsOf reportOpenBalanceAsOfField;
        
        private bool reportOpenBalanceAsOfFieldSpecified;
        
        private string requestIDField;
        
        public PayrollDetailReportQueryRqType() {
            this.reportDetailLevelFilterField = ReportDetailLevelFilter.All;
            this.reportOpenBalanceAsOfField = ReportOpenBalanceAsOf.Today;
        }
        
        public PayrollDetailReportType PayrollDetailReportType {
            get {
                return this.payrollDetailReportTypeField;
            }
            set {
                this.payrollDetailReportTypeField = value;
            }
        }
        
        public string DisplayReport {
            get {
                return this.displayReportField;
            }
            set {
                this.displayReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportDateMacro", typeof(ReportDateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportPeriod", typeof(ReportPeriod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ReportAccountFilter ReportAccountFilter {
            get {
                return this.reportAccountFilterField;
            }
            set {
                this.reportAccountFilterField = value;
            }
        }
        
        public ReportEntityFilter ReportEntityFilter {
            get {
                return this.reportEntityFilterField;
            }
            set {
                this.reportEntityFilterField = value;
            }
        }
        
        public ReportItemFilter ReportItemFilter {
            get {
                return this.reportItemFilterField;
            }
            set {
                this.reportItemFilterField = value;
            }
        }
        
        public ReportClassFilter ReportClassFilter {
            get {
                return this.reportClassFilterField;
            }
            set {
                this.reportClassFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeMacro", typeof(ReportModifiedDateRangeMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeFilter", typeof(ReportModifiedDateRangeFilter))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        public ReportDetailLevelFilter ReportDetailLevelFilter {
            get {
                return this.reportDetailLevelFilterField;
            }
            set {
                this.reportDetailLevelFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportDetailLevelFilterSpecified {
            get {
                return this.reportDetailLevelFilterFieldSpecified;
            }
            set {
                this.reportDetailLevelFilterFieldSpecified = value;
            }
        }
        
        public ReportPostingStatusFilter ReportPostingStatusFilter {
            get {
                return this.reportPostingStatusFilterField;
            }
            set {
                this.reportPostingStatusFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportPostingStatusFilterSpecified {
            get {
                return this.reportPostingStatusFilterFieldSpecified;
            }
            set {
                this.reportPostingStatusFilterFieldSpecified = value;
            }
        }
        
        public SummarizeRowsBy SummarizeRowsBy {
            get {
                return this.summarizeRowsByField;
            }
            set {
                this.summarizeRowsByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeRowsBySpecified {
            get {
                return this.summarizeRowsByFieldSpecified;
            }
            set {
                this.summarizeRowsByFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IncludeColumn")]
        public IncludeColumn[] IncludeColumn {
            get {
                return this.includeColumnField;
            }
            set {
                this.includeColumnField = value;
            }
        }
        
        public IncludeAccounts IncludeAccounts {
            get {
                return this.includeAccountsField;
            }
            set {
                this.includeAccountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAccountsSpecified {
            get {
                return this.includeAccountsFieldSpecified;
            }
            set {
                this.includeAccountsFieldSpecified = value;
            }
        }
        
        public ReportOpenBalanceAsOf ReportOpenBalanceAsOf {
            get {
                return this.reportOpenBalanceAsOfField;
            }
            set {
                this.reportOpenBalanceAsOfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportOpenBalanceAsOfSpecified {
            get {
                return this.reportOpenBalanceAsOfFieldSpecified;
            }
            set {
                this.reportOpenBalanceAsOfFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomSummaryReportQueryRqType {
        
        private CustomSummaryReportType customSummaryReportTypeField;
        
        private string displayReportField;
        
        private object itemField;
        
        private ReportAccountFilter reportAccountFilterField;
        
        private ReportEntityFilter reportEntityFilterField;
        
        private ReportItemFilter reportItemFilterField;
        
        private ReportClassFilter reportClassFilterField;
        
        private TxnTypeFilter[] reportTxnTypeFilterField;
        
        private object item1Field;
        
        private ReportDetailLevelFilter reportDetailLevelFilterField;
        
        private bool reportDetailLevelFilterFieldSpecified;
        
        private ReportPostingStatusFilter reportPostingStatusFilterField;
        
        private bool reportPostingStatusFilterFieldSpecified;
        
        private SummarizeColumnsBy summarizeColumnsByField;
        
        private SummarizeRowsBy summarizeRowsByField;
        
        private string includeSubcolumnsField;
        
        private ReportCalendar reportCalendarField;
        
        private bool reportCalendarFieldSpecified;
        
        private ReturnRows returnRowsField;
        
        private bool returnRowsFieldSpecified;
        
        private ReturnColumns returnColumnsField;
        
        private bool returnColumnsFieldSpecified;
        
        private ReportBasis reportBasisField;
        
        private bool reportBasisFieldSpecified;
        
        private string requestIDField;
        
        public CustomSummaryReportQueryRqType() {
            this.reportDetailLevelFilterField = ReportDetailLevelFilter.All;
            this.reportBasisField = ReportBasis.None;
        }
        
        public CustomSummaryReportType CustomSummaryReportType {
            get {
                return this.customSummaryReportTypeField;
            }
            set {
                this.customSummaryReportTypeField = value;
            }
        }
        
        public string DisplayReport {
            get {
                return this.displayReportField;
            }
            set {
                this.displayReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportDateMacro", typeof(ReportDateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportPeriod", typeof(ReportPeriod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ReportAccountFilter ReportAccountFilter {
            get {
                return this.reportAccountFilterField;
            }
            set {
                this.reportAccountFilterField = value;
            }
        }
        
        public ReportEntityFilter ReportEntityFilter {
            get {
                return this.reportEntityFilterField;
            }
            set {
                this.reportEntityFilterField = value;
            }
        }
        
        public ReportItemFilter ReportItemFilter {
            get {
                return this.reportItemFilterField;
            }
            set {
                this.reportItemFilterField = value;
            }
        }
        
        public ReportClassFilter ReportClassFilter {
            get {
                return this.reportClassFilterField;
            }
            set {
                this.reportClassFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TxnTypeFilter", IsNullable=false)]
        public TxnTypeFilter[] ReportTxnTypeFilter {
            get {
                return this.reportTxnTypeFilterField;
            }
            set {
                this.reportTxnTypeFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeFilter", typeof(ReportModifiedDateRangeFilter))]
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeMacro", typeof(ReportModifiedDateRangeMacro))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        public ReportDetailLevelFilter ReportDetailLevelFilter {
            get {
                return this.reportDetailLevelFilterField;
            }
            set {
                this.reportDetailLevelFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportDetailLevelFilterSpecified {
            get {
                return this.reportDetailLevelFilterFieldSpecified;
            }
            set {
                this.reportDetailLevelFilterFieldSpecified = value;
            }
        }
        
        public ReportPostingStatusFilter ReportPostingStatusFilter {
            get {
                return this.reportPostingStatusFilterField;
            }
            set {
                this.reportPostingStatusFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportPostingStatusFilterSpecified {
            get {
                return this.reportPostingStatusFilterFieldSpecified;
            }
            set {
                this.reportPostingStatusFilterFieldSpecified = value;
            }
        }
        
        public SummarizeColumnsBy SummarizeColumnsBy {
            get {
                return this.summarizeColumnsByField;
            }
            set {
                this.summarizeColumnsByField = value;
            }
        }
        
        public SummarizeRowsBy SummarizeRowsBy {
            get {
                return this.summarizeRowsByField;
            }
            set {
                this.summarizeRowsByField = value;
            }
        }
        
        public string IncludeSubcolumns {
            get {
                return this.includeSubcolumnsField;
            }
            set {
                this.includeSubcolumnsField = value;
            }
        }
        
        public ReportCalendar ReportCalendar {
            get {
                return this.reportCalendarField;
            }
            set {
                this.reportCalendarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportCalendarSpecified {
            get {
                return this.reportCalendarFieldSpecified;
            }
            set {
                this.reportCalendarFieldSpecified = value;
            }
        }
        
        public ReturnRows ReturnRows {
            get {
                return this.returnRowsField;
            }
            set {
                this.returnRowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnRowsSpecified {
            get {
                return this.returnRowsFieldSpecified;
            }
            set {
                this.returnRowsFieldSpecified = value;
            }
        }
        
        public ReturnColumns ReturnColumns {
            get {
                return this.returnColumnsField;
            }
            set {
                this.returnColumnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnColumnsSpecified {
            get {
                return this.returnColumnsFieldSpecified;
            }
            set {
                this.returnColumnsFieldSpecified = value;
            }
        }
        
        public ReportBasis ReportBasis {
            get {
                return this.reportBasisField;
            }
            set {
                this.reportBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportBasisSpecified {
            get {
                return this.reportBasisFieldSpecified;
            }
            set {
                this.reportBasisFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomDetailReportQueryRqType {
        
        private CustomDetailReportType customDetailReportTypeField;
        
        private string displayReportField;
        
        private object itemField;
        
        private ReportAccountFilter reportAccountFilterField;
        
        private ReportEntityFilter reportEntityFilterField;
        
        private ReportItemFilter reportItemFilterField;
        
        private ReportClassFilter reportClassFilterField;
        
        private TxnTypeFilter[] reportTxnTypeFilterField;
        
        private object item1Field;
        
        private ReportDetailLevelFilter reportDetailLevelFilterField;
        
        private bool reportDetailLevelFilterFieldSpecified;
        
        private ReportPostingStatusFilter reportPostingStatusFilterField;
        
        private bool reportPostingStatusFilterFieldSpecified;
        
        private SummarizeRowsBy summarizeRowsByField;
        
        private IncludeColumn[] includeColumnField;
        
        private IncludeAccounts includeAccountsField;
        
        private bool includeAccountsFieldSpecified;
        
        private ReportOpenBalanceAsOf reportOpenBalanceAsOfField;
        
        private bool reportOpenBalanceAsOfFieldSpecified;
        
        private ReportBasis reportBasisField;
        
        private bool reportBasisFieldSpecified;
        
        private string requestIDField;
        
        public CustomDetailReportQueryRqType() {
            this.reportDetailLevelFilterField = ReportDetailLevelFilter.All;
            this.reportOpenBalanceAsOfField = ReportOpenBalanceAsOf.Today;
            this.reportBasisField = ReportBasis.None;
        }
        
        public CustomDetailReportType CustomDetailReportType {
            get {
                return this.customDetailReportTypeField;
            }
            set {
                this.customDetailReportTypeField = value;
            }
        }
        
        public string DisplayReport {
            get {
                return this.displayReportField;
            }
            set {
                this.displayReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportDateMacro", typeof(ReportDateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportPeriod", typeof(ReportPeriod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ReportAccountFilter ReportAccountFilter {
            get {
                return this.reportAccountFilterField;
            }
            set {
                this.reportAccountFilterField = value;
            }
        }
        
        public ReportEntityFilter ReportEntityFilter {
            get {
                return this.reportEntityFilterField;
            }
            set {
                this.reportEntityFilterField = value;
            }
        }
        
        public ReportItemFilter ReportItemFilter {
            get {
                return this.reportItemFilterField;
            }
            set {
                this.reportItemFilterField = value;
            }
        }
        
        public ReportClassFilter ReportClassFilter {
            get {
                return this.reportClassFilterField;
            }
            set {
                this.reportClassFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TxnTypeFilter", IsNullable=false)]
        public TxnTypeFilter[] ReportTxnTypeFilter {
            get {
                return this.reportTxnTypeFilterField;
            }
            set {
                this.reportTxnTypeFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeMacro", typeof(ReportModifiedDateRangeMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeFilter", typeof(ReportModifiedDateRangeFilter))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        public ReportDetailLevelFilter ReportDetailLevelFilter {
            get {
                return this.reportDetailLevelFilterField;
            }
            set {
                this.reportDetailLevelFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportDetailLevelFilterSpecified {
            get {
                return this.reportDetailLevelFilterFieldSpecified;
            }
            set {
                this.reportDetailLevelFilterFieldSpecified = value;
            }
        }
        
        public ReportPostingStatusFilter ReportPostingStatusFilter {
            get {
                return this.reportPostingStatusFilterField;
            }
            set {
                this.reportPostingStatusFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportPostingStatusFilterSpecified {
            get {
                return this.reportPostingStatusFilterFieldSpecified;
            }
            set {
                this.reportPostingStatusFilterFieldSpecified = value;
            }
        }
        
        public SummarizeRowsBy SummarizeRowsBy {
            get {
                return this.summarizeRowsByField;
            }
            set {
                this.summarizeRowsByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IncludeColumn")]
        public IncludeColumn[] IncludeColumn {
            get {
                return this.includeColumnField;
            }
            set {
                this.includeColumnField = value;
            }
        }
        
        public IncludeAccounts IncludeAccounts {
            get {
                return this.includeAccountsField;
            }
            set {
                this.includeAccountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAccountsSpecified {
            get {
                return this.includeAccountsFieldSpecified;
            }
            set {
                this.includeAccountsFieldSpecified = value;
            }
        }
        
        public ReportOpenBalanceAsOf ReportOpenBalanceAsOf {
            get {
                return this.reportOpenBalanceAsOfField;
            }
            set {
                this.reportOpenBalanceAsOfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportOpenBalanceAsOfSpecified {
            get {
                return this.reportOpenBalanceAsOfFieldSpecified;
            }
            set {
                this.reportOpenBalanceAsOfFieldSpecified = value;
            }
        }
        
        public ReportBasis ReportBasis {
            get {
                return this.reportBasisField;
            }
            set {
                this.reportBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportBasisSpecified {
            get {
                return this.reportBasisFieldSpecified;
            }
            set {
                this.reportBasisFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeneralDetailReportQueryRqType {
        
        private GeneralDetailReportType generalDetailReportTypeField;
        
        private string displayReportField;
        
        private object itemField;
        
        private ReportAccountFilter reportAccountFilterField;
        
        private ReportEntityFilter reportEntityFilterField;
        
        private ReportItemFilter reportItemFilterField;
        
        private ReportClassFilter reportClassFilterField;
        
        private TxnTypeFilter[] reportTxnTypeFilterField;
        
        private object item1Field;
        
        private ReportDetailLevelFilter reportDetailLevelFilterField;
        
        private bool reportDetailLevelFilterFieldSpecified;
        
        private ReportPostingStatusFilter reportPostingStatusFilterField;
        
        private bool reportPostingStatusFilterFieldSpecified;
        
        private SummarizeRowsBy summarizeRowsByField;
        
        private bool summarizeRowsByFieldSpecified;
        
        private IncludeColumn[] includeColumnField;
        
        private IncludeAccounts includeAccountsField;
        
        private bool includeAccountsFieldSpecified;
        
        private ReportOpenBalanceAsOf reportOpenBalanceAsOfField;
        
        private bool reportOpenBalanceAsOfFieldSpecified;
        
        private ReportBasis reportBasisField;
        
        private bool reportBasisFieldSpecified;
        
        private string requestIDField;
        
        public GeneralDetailReportQueryRqType() {
            this.reportDetailLevelFilterField = ReportDetailLevelFilter.All;
            this.reportOpenBalanceAsOfField = ReportOpenBalanceAsOf.Today;
            this.reportBasisField = ReportBasis.None;
        }
        
        public GeneralDetailReportType GeneralDetailReportType {
            get {
                return this.generalDetailReportTypeField;
            }
            set {
                this.generalDetailReportTypeField = value;
            }
        }
        
        public string DisplayReport {
            get {
                return this.displayReportField;
            }
            set {
                this.displayReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportDateMacro", typeof(ReportDateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportPeriod", typeof(ReportPeriod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ReportAccountFilter ReportAccountFilter {
            get {
                return this.reportAccountFilterField;
            }
            set {
                this.reportAccountFilterField = value;
            }
        }
        
        public ReportEntityFilter ReportEntityFilter {
            get {
                return this.reportEntityFilterField;
            }
            set {
                this.reportEntityFilterField = value;
            }
        }
        
        public ReportItemFilter ReportItemFilter {
            get {
                return this.reportItemFilterField;
            }
            set {
                this.reportItemFilterField = value;
            }
        }
        
        public ReportClassFilter ReportClassFilter {
            get {
                return this.reportClassFilterField;
            }
            set {
                this.reportClassFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TxnTypeFilter", IsNullable=false)]
        public TxnTypeFilter[] ReportTxnTypeFilter {
            get {
                return this.reportTxnTypeFilterField;
            }
            set {
                this.reportTxnTypeFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeMacro", typeof(ReportModifiedDateRangeMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportModifiedDateRangeFilter", typeof(ReportModifiedDateRangeFilter))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        public ReportDetailLevelFilter ReportDetailLevelFilter {
            get {
                return this.reportDetailLevelFilterField;
            }
            set {
                this.reportDetailLevelFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportDetailLevelFilterSpecified {
            get {
                return this.reportDetailLevelFilterFieldSpecified;
            }
            set {
                this.reportDetailLevelFilterFieldSpecified = value;
            }
        }
        
        public ReportPostingStatusFilter ReportPostingStatusFilter {
            get {
                return this.reportPostingStatusFilterField;
            }
            set {
                this.reportPostingStatusFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportPostingStatusFilterSpecified {
            get {
                return this.reportPostingStatusFilterFieldSpecified;
            }
            set {
                this.reportPostingStatusFilterFieldSpecified = value;
            }
        }
        
        public SummarizeRowsBy SummarizeRowsBy {
            get {
                return this.summarizeRowsByField;
            }
            set {
                this.summarizeRowsByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeRowsBySpecified {
            get {
                return this.summarizeRowsByFieldSpecified;
            }
            set {
                this.summarizeRowsByFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IncludeColumn")]
        public IncludeColumn[] IncludeColumn {
            get {
                return this.includeColumnField;
            }
            set {
                this.includeColumnField = value;
            }
        }
        
        public IncludeAccounts IncludeAccounts {
            get {
                return this.includeAccountsField;
            }
            set {
                this.includeAccountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAccountsSpecified {
            get {
                return this.includeAccountsFieldSpecified;
            }
            set {
                this.includeAccountsFieldSpecified = value;
            }
        }
        
        public ReportOpenBalanceAsOf ReportOpenBalanceAsOf {
            get {
                return this.reportOpenBalanceAsOfField;
            }
            set {
                this.reportOpenBalanceAsOfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportOpenBalanceAsOfSpecified {
            get {
                return this.reportOpenBalanceAsOfFieldSpecified;
            }
            set {
                this.reportOpenBalanceAsOfFieldSpecified = value;
            }
        }
        
        public ReportBasis ReportBasis {
            get {
                return this.reportBasisField;
            }
            set {
                this.reportBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportBasisSpecified {
            get {
                return this.reportBasisFieldSpecified;
            }
            set {
                this.reportBasisFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BudgetSummaryReportQueryRqType {
        
        private BudgetSummaryReportType budgetSummaryReportTypeField;
        
        private string displayReportField;
        
        private string fiscalYearField;
        
        private BudgetCriterion budgetCriterionField;
        
        private bool budgetCriterionFieldSpecified;
        
        private object itemField;
        
        private ReportClassFilter reportClassFilterField;
        
        private SummarizeBudgetColumnsBy summarizeBudgetColumnsByField;
        
        private bool summarizeBudgetColumnsByFieldSpecified;
        
        private SummarizeBudgetRowsBy summarizeBudgetRowsByField;
        
        private bool summarizeBudgetRowsByFieldSpecified;
        
        private string requestIDField;
        
        public BudgetSummaryReportType BudgetSummaryReportType {
            get {
                return this.budgetSummaryReportTypeField;
            }
            set {
                this.budgetSummaryReportTypeField = value;
            }
        }
        
        public string DisplayReport {
            get {
                return this.displayReportField;
            }
            set {
                this.displayReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FiscalYear {
            get {
                return this.fiscalYearField;
            }
            set {
                this.fiscalYearField = value;
            }
        }
        
        public BudgetCriterion BudgetCriterion {
            get {
                return this.budgetCriterionField;
            }
            set {
                this.budgetCriterionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BudgetCriterionSpecified {
            get {
                return this.budgetCriterionFieldSpecified;
            }
            set {
                this.budgetCriterionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReportDateMacro", typeof(ReportDateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("ReportPeriod", typeof(ReportPeriod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ReportClassFilter ReportClassFilter {
            get {
                return this.reportClassFilterField;
            }
            set {
                this.reportClassFilterField = value;
            }
        }
        
        public SummarizeBudgetColumnsBy SummarizeBudgetColumnsBy {
            get {
                return this.summarizeBudgetColumnsByField;
            }
            set {
                this.summarizeBudgetColumnsByField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeBudgetColumnsBySpecified {
            get {
                return this.summarizeBudgetColumnsByFieldSpecified;
            }
            set {
                this.summarizeBudgetColumnsByFieldSpecified = value;
            }
        }
        
        public SummarizeBudgetRowsBy SummarizeBudgetRowsBy {
            get {
                return this.summarizeBudgetRowsByField;
            }
            set {
                this.summarizeBudgetRowsByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeBudgetRowsBySpecified {
            get {
                return this.summarizeBudgetRowsByFieldSpecified;
            }
            set {
                this.summarizeBudgetRowsByFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }

}
