namespace renrono.QuickBooksDataExporter {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GeneralSummaryReportQueryRqType {
        
        private GeneralSummaryReportType generalSummaryReportTypeField;
        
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
        
        private bool summarizeColumnsByFieldSpecified;
        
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
        
        public GeneralSummaryReportQueryRqType() {
            this.reportDetailLevelFilterField = ReportDetailLevelFilter.All;
            this.reportBasisField = ReportBasis.None;
        }
        
        public GeneralSummaryReportType GeneralSummaryReportType {
            get {
                return this.generalSummaryReportTypeField;
            }
            set {
                this.generalSummaryReportTypeField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeColumnsBySpecified {
            get {
                return this.summarizeColumnsByFieldSpecified;
            }
            set {
                this.summarizeColumnsByFieldSpecified = value;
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
}
