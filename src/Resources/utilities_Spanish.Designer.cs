namespace CalreRio.Portals.Clients.Resources {
    using System.Globalization;
    using System.Resources;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class utilities_Spanish {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal utilities_Spanish() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.utilities_Spanish", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string accessBlocked {
            get {
                return ResourceManager.GetString("accessBlocked", resourceCulture);
            }
        }
        
        internal static string active {
            get {
                return ResourceManager.GetString("active", resourceCulture);
            }
        }
        
        internal static string addFilter {
            get {
                return ResourceManager.GetString("addFilter", resourceCulture);
            }
        }
        
        internal static string address {
            get {
                return ResourceManager.GetString("address", resourceCulture);
            }
        }
        
        internal static string address2 {
            get {
                return ResourceManager.GetString("address2", resourceCulture);
            }
        }
        
        internal static string AgentNo {
            get {
                return ResourceManager.GetString("AgentNo", resourceCulture);
            }
        }
        
        internal static string agreement_number {
            get {
                return ResourceManager.GetString("agreement_number", resourceCulture);
            }
        }
        
        internal static string all {
            get {
                return ResourceManager.GetString("all", resourceCulture);
            }
        }
        
        internal static string already_existing_create_client {
            get {
                return ResourceManager.GetString("already_existing_create_client", resourceCulture);
            }
        }
        
        internal static string already_existing_create_cpe {
            get {
                return ResourceManager.GetString("already_existing_create_cpe", resourceCulture);
            }
        }
        
        internal static string amount_euro {
            get {
                return ResourceManager.GetString("amount_euro", resourceCulture);
            }
        }
        
        internal static string and {
            get {
                return ResourceManager.GetString("and", resourceCulture);
            }
        }
        
        internal static string applyFilter {
            get {
                return ResourceManager.GetString("applyFilter", resourceCulture);
            }
        }
        
        internal static string back_to_login_link {
            get {
                return ResourceManager.GetString("back_to_login_link", resourceCulture);
            }
        }
        
        internal static string BiccProofTitle {
            get {
                return ResourceManager.GetString("BiccProofTitle", resourceCulture);
            }
        }
        
        internal static string billing {
            get {
                return ResourceManager.GetString("billing", resourceCulture);
            }
        }
        
        internal static string billing_donut_chart_title {
            get {
                return ResourceManager.GetString("billing_donut_chart_title", resourceCulture);
            }
        }
        
        internal static string billing_euro {
            get {
                return ResourceManager.GetString("billing_euro", resourceCulture);
            }
        }
        
        internal static string billing_month_chart_title {
            get {
                return ResourceManager.GetString("billing_month_chart_title", resourceCulture);
            }
        }
        
        internal static string building_code {
            get {
                return ResourceManager.GetString("building_code", resourceCulture);
            }
        }
        
        internal static string calculate {
            get {
                return ResourceManager.GetString("calculate", resourceCulture);
            }
        }
        
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        internal static string cellphone {
            get {
                return ResourceManager.GetString("cellphone", resourceCulture);
            }
        }
        
        internal static string change {
            get {
                return ResourceManager.GetString("change", resourceCulture);
            }
        }
        
        internal static string changeType {
            get {
                return ResourceManager.GetString("changeType", resourceCulture);
            }
        }
        
        internal static string change_cellPhone {
            get {
                return ResourceManager.GetString("change_cellPhone", resourceCulture);
            }
        }
        
        internal static string change_ElectInvoicing {
            get {
                return ResourceManager.GetString("change_ElectInvoicing", resourceCulture);
            }
        }
        
        internal static string change_Email {
            get {
                return ResourceManager.GetString("change_Email", resourceCulture);
            }
        }
        
        internal static string change_nib {
            get {
                return ResourceManager.GetString("change_nib", resourceCulture);
            }
        }
        
        internal static string change_password {
            get {
                return ResourceManager.GetString("change_password", resourceCulture);
            }
        }
        
        internal static string change_password_field_all {
            get {
                return ResourceManager.GetString("change_password_field_all", resourceCulture);
            }
        }
        
        internal static string change_Payment {
            get {
                return ResourceManager.GetString("change_Payment", resourceCulture);
            }
        }
        
        internal static string change_Phone {
            get {
                return ResourceManager.GetString("change_Phone", resourceCulture);
            }
        }
        
        internal static string change_RequestOrderNo {
            get {
                return ResourceManager.GetString("change_RequestOrderNo", resourceCulture);
            }
        }
        
        internal static string change_Shipment {
            get {
                return ResourceManager.GetString("change_Shipment", resourceCulture);
            }
        }
        
        internal static string change_Tariff {
            get {
                return ResourceManager.GetString("change_Tariff", resourceCulture);
            }
        }
        
        internal static string cicletype {
            get {
                return ResourceManager.GetString("cicletype", resourceCulture);
            }
        }
        
        internal static string city {
            get {
                return ResourceManager.GetString("city", resourceCulture);
            }
        }
        
        internal static string clearFilter {
            get {
                return ResourceManager.GetString("clearFilter", resourceCulture);
            }
        }
        
        internal static string ClientTitle {
            get {
                return ResourceManager.GetString("ClientTitle", resourceCulture);
            }
        }
        
        internal static string client_movements {
            get {
                return ResourceManager.GetString("client_movements", resourceCulture);
            }
        }
        
        internal static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        internal static string code {
            get {
                return ResourceManager.GetString("code", resourceCulture);
            }
        }
        
        internal static string collection {
            get {
                return ResourceManager.GetString("collection", resourceCulture);
            }
        }
        
        internal static string collection_value {
            get {
                return ResourceManager.GetString("collection_value", resourceCulture);
            }
        }
        
        internal static string CommercializationTypeCode {
            get {
                return ResourceManager.GetString("CommercializationTypeCode", resourceCulture);
            }
        }
        
        internal static string CommercializationTypeCode_EL {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_EL", resourceCulture);
            }
        }
        
        internal static string CommercializationTypeCode_ELES {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_ELES", resourceCulture);
            }
        }
        
        internal static string CommercializationTypeCode_GN {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_GN", resourceCulture);
            }
        }
        
        internal static string CommercializationTypeCode_GP {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_GP", resourceCulture);
            }
        }
        
        internal static string commissionValue {
            get {
                return ResourceManager.GetString("commissionValue", resourceCulture);
            }
        }
        
        internal static string CommunicationType {
            get {
                return ResourceManager.GetString("CommunicationType", resourceCulture);
            }
        }
        
        internal static string comm_type_code {
            get {
                return ResourceManager.GetString("comm_type_code", resourceCulture);
            }
        }
        
        internal static string comunicate_method {
            get {
                return ResourceManager.GetString("comunicate_method", resourceCulture);
            }
        }
        
        internal static string comunicate_read {
            get {
                return ResourceManager.GetString("comunicate_read", resourceCulture);
            }
        }
        
        internal static string conclusionTitle {
            get {
                return ResourceManager.GetString("conclusionTitle", resourceCulture);
            }
        }
        
        internal static string confirm {
            get {
                return ResourceManager.GetString("confirm", resourceCulture);
            }
        }
        
        internal static string consumption {
            get {
                return ResourceManager.GetString("consumption", resourceCulture);
            }
        }
        
        internal static string ConsumptionLocal {
            get {
                return ResourceManager.GetString("ConsumptionLocal", resourceCulture);
            }
        }
        
        internal static string ConsumptionLocalTitle {
            get {
                return ResourceManager.GetString("ConsumptionLocalTitle", resourceCulture);
            }
        }
        
        internal static string consumptionLocal_address {
            get {
                return ResourceManager.GetString("consumptionLocal_address", resourceCulture);
            }
        }
        
        internal static string consumptions {
            get {
                return ResourceManager.GetString("consumptions", resourceCulture);
            }
        }
        
        internal static string consumption_donut_chart_title {
            get {
                return ResourceManager.GetString("consumption_donut_chart_title", resourceCulture);
            }
        }
        
        internal static string consumption_kwh {
            get {
                return ResourceManager.GetString("consumption_kwh", resourceCulture);
            }
        }
        
        internal static string consumption_month_chart_title {
            get {
                return ResourceManager.GetString("consumption_month_chart_title", resourceCulture);
            }
        }
        
        internal static string cons_per_day {
            get {
                return ResourceManager.GetString("cons_per_day", resourceCulture);
            }
        }
        
        internal static string contacts {
            get {
                return ResourceManager.GetString("contacts", resourceCulture);
            }
        }
        
        internal static string contracPotTitle_EL {
            get {
                return ResourceManager.GetString("contracPotTitle_EL", resourceCulture);
            }
        }
        
        internal static string contracPotTitle_GN {
            get {
                return ResourceManager.GetString("contracPotTitle_GN", resourceCulture);
            }
        }
        
        internal static string contract {
            get {
                return ResourceManager.GetString("contract", resourceCulture);
            }
        }
        
        internal static string contractAgent_SearchContract {
            get {
                return ResourceManager.GetString("contractAgent_SearchContract", resourceCulture);
            }
        }
        
        internal static string contractAgent_SelectContract {
            get {
                return ResourceManager.GetString("contractAgent_SelectContract", resourceCulture);
            }
        }
        
        internal static string contractAgent_SelectContractData {
            get {
                return ResourceManager.GetString("contractAgent_SelectContractData", resourceCulture);
            }
        }
        
        internal static string contractConditionTitle {
            get {
                return ResourceManager.GetString("contractConditionTitle", resourceCulture);
            }
        }
        
        internal static string contractQty {
            get {
                return ResourceManager.GetString("contractQty", resourceCulture);
            }
        }
        
        internal static string ContractState0 {
            get {
                return ResourceManager.GetString("ContractState0", resourceCulture);
            }
        }
        
        internal static string ContractState1 {
            get {
                return ResourceManager.GetString("ContractState1", resourceCulture);
            }
        }
        
        internal static string ContractState2 {
            get {
                return ResourceManager.GetString("ContractState2", resourceCulture);
            }
        }
        
        internal static string ContractState3 {
            get {
                return ResourceManager.GetString("ContractState3", resourceCulture);
            }
        }
        
        internal static string ContractState4 {
            get {
                return ResourceManager.GetString("ContractState4", resourceCulture);
            }
        }
        
        internal static string ContractState5 {
            get {
                return ResourceManager.GetString("ContractState5", resourceCulture);
            }
        }
        
        internal static string contract_client {
            get {
                return ResourceManager.GetString("contract_client", resourceCulture);
            }
        }
        
        internal static string contract_ES {
            get {
                return ResourceManager.GetString("contract_ES", resourceCulture);
            }
        }
        
        internal static string contract_PT {
            get {
                return ResourceManager.GetString("contract_PT", resourceCulture);
            }
        }
        
        internal static string contract_state {
            get {
                return ResourceManager.GetString("contract_state", resourceCulture);
            }
        }
        
        internal static string contrac_ {
            get {
                return ResourceManager.GetString("contrac_", resourceCulture);
            }
        }
        
        internal static string control_balance {
            get {
                return ResourceManager.GetString("control_balance", resourceCulture);
            }
        }
        
        internal static string corres_address {
            get {
                return ResourceManager.GetString("corres_address", resourceCulture);
            }
        }
        
        internal static string country_region_code {
            get {
                return ResourceManager.GetString("country_region_code", resourceCulture);
            }
        }
        
        internal static string county {
            get {
                return ResourceManager.GetString("county", resourceCulture);
            }
        }
        
        internal static string county_code {
            get {
                return ResourceManager.GetString("county_code", resourceCulture);
            }
        }
        
        internal static string cpe {
            get {
                return ResourceManager.GetString("cpe", resourceCulture);
            }
        }
        
        internal static string cpeORcui {
            get {
                return ResourceManager.GetString("cpeORcui", resourceCulture);
            }
        }
        
        internal static string create {
            get {
                return ResourceManager.GetString("create", resourceCulture);
            }
        }
        
        internal static string create_account {
            get {
                return ResourceManager.GetString("create_account", resourceCulture);
            }
        }
        
        internal static string create_client {
            get {
                return ResourceManager.GetString("create_client", resourceCulture);
            }
        }
        
        internal static string create_CPE {
            get {
                return ResourceManager.GetString("create_CPE", resourceCulture);
            }
        }
        
        internal static string create_new_address {
            get {
                return ResourceManager.GetString("create_new_address", resourceCulture);
            }
        }
        
        internal static string create_new_contract {
            get {
                return ResourceManager.GetString("create_new_contract", resourceCulture);
            }
        }
        
        internal static string creationDate {
            get {
                return ResourceManager.GetString("creationDate", resourceCulture);
            }
        }
        
        internal static string credit {
            get {
                return ResourceManager.GetString("credit", resourceCulture);
            }
        }
        
        internal static string creditmemo {
            get {
                return ResourceManager.GetString("creditmemo", resourceCulture);
            }
        }
        
        internal static string cui {
            get {
                return ResourceManager.GetString("cui", resourceCulture);
            }
        }
        
        internal static string current_account {
            get {
                return ResourceManager.GetString("current_account", resourceCulture);
            }
        }
        
        internal static string cutted {
            get {
                return ResourceManager.GetString("cutted", resourceCulture);
            }
        }
        
        internal static string cycle_type_d {
            get {
                return ResourceManager.GetString("cycle_type_d", resourceCulture);
            }
        }
        
        internal static string cycle_type_s {
            get {
                return ResourceManager.GetString("cycle_type_s", resourceCulture);
            }
        }
        
        internal static string cycle_type_WDC {
            get {
                return ResourceManager.GetString("cycle_type_WDC", resourceCulture);
            }
        }
        
        internal static string cycle_type_WO {
            get {
                return ResourceManager.GetString("cycle_type_WO", resourceCulture);
            }
        }
        
        internal static string cycle_type_WOWH {
            get {
                return ResourceManager.GetString("cycle_type_WOWH", resourceCulture);
            }
        }
        
        internal static string cycle_type_WWH {
            get {
                return ResourceManager.GetString("cycle_type_WWH", resourceCulture);
            }
        }
        
        internal static string daily {
            get {
                return ResourceManager.GetString("daily", resourceCulture);
            }
        }
        
        internal static string dataimi {
            get {
                return ResourceManager.GetString("dataimi", resourceCulture);
            }
        }
        
        internal static string dataTechnical {
            get {
                return ResourceManager.GetString("dataTechnical", resourceCulture);
            }
        }
        
        internal static string dateTime {
            get {
                return ResourceManager.GetString("dateTime", resourceCulture);
            }
        }
        
        internal static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        internal static string details {
            get {
                return ResourceManager.GetString("details", resourceCulture);
            }
        }
        
        internal static string DistCode {
            get {
                return ResourceManager.GetString("DistCode", resourceCulture);
            }
        }
        
        internal static string district {
            get {
                return ResourceManager.GetString("district", resourceCulture);
            }
        }
        
        internal static string documents {
            get {
                return ResourceManager.GetString("documents", resourceCulture);
            }
        }
        
        internal static string documentType_no {
            get {
                return ResourceManager.GetString("documentType_no", resourceCulture);
            }
        }
        
        internal static string document_type {
            get {
                return ResourceManager.GetString("document_type", resourceCulture);
            }
        }
        
        internal static string doc_number {
            get {
                return ResourceManager.GetString("doc_number", resourceCulture);
            }
        }
        
        internal static string domestic {
            get {
                return ResourceManager.GetString("domestic", resourceCulture);
            }
        }
        
        internal static string dont_have_account {
            get {
                return ResourceManager.GetString("dont_have_account", resourceCulture);
            }
        }
        
        internal static string Duplicator {
            get {
                return ResourceManager.GetString("Duplicator", resourceCulture);
            }
        }
        
        internal static string elect_fact {
            get {
                return ResourceManager.GetString("elect_fact", resourceCulture);
            }
        }
        
        internal static string elect_fact_email {
            get {
                return ResourceManager.GetString("elect_fact_email", resourceCulture);
            }
        }
        
        internal static string email {
            get {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }
        
        internal static string emission_date {
            get {
                return ResourceManager.GetString("emission_date", resourceCulture);
            }
        }
        
        internal static string Enderece {
            get {
                return ResourceManager.GetString("Enderece", resourceCulture);
            }
        }
        
        internal static string ending_date {
            get {
                return ResourceManager.GetString("ending_date", resourceCulture);
            }
        }
        
        internal static string end_date {
            get {
                return ResourceManager.GetString("end_date", resourceCulture);
            }
        }
        
        internal static string energy_type {
            get {
                return ResourceManager.GetString("energy_type", resourceCulture);
            }
        }
        
        internal static string EnterAddressCPE {
            get {
                return ResourceManager.GetString("EnterAddressCPE", resourceCulture);
            }
        }
        
        internal static string EnterBankAccountNumber {
            get {
                return ResourceManager.GetString("EnterBankAccountNumber", resourceCulture);
            }
        }
        
        internal static string EnterBankAccountNumberIBAN {
            get {
                return ResourceManager.GetString("EnterBankAccountNumberIBAN", resourceCulture);
            }
        }
        
        internal static string EnterBuildingCode {
            get {
                return ResourceManager.GetString("EnterBuildingCode", resourceCulture);
            }
        }
        
        internal static string EnterCAE {
            get {
                return ResourceManager.GetString("EnterCAE", resourceCulture);
            }
        }
        
        internal static string EnterClientName {
            get {
                return ResourceManager.GetString("EnterClientName", resourceCulture);
            }
        }
        
        internal static string EnterConsumptionLocal {
            get {
                return ResourceManager.GetString("EnterConsumptionLocal", resourceCulture);
            }
        }
        
        internal static string EnterConsumptionLocalAddress {
            get {
                return ResourceManager.GetString("EnterConsumptionLocalAddress", resourceCulture);
            }
        }
        
        internal static string EnterConsumptionStreet {
            get {
                return ResourceManager.GetString("EnterConsumptionStreet", resourceCulture);
            }
        }
        
        internal static string EnterConsumptionType {
            get {
                return ResourceManager.GetString("EnterConsumptionType", resourceCulture);
            }
        }
        
        internal static string EnterContractedOutPut_ddl {
            get {
                return ResourceManager.GetString("EnterContractedOutPut_ddl", resourceCulture);
            }
        }
        
        internal static string EnterContractedOutPut_tb {
            get {
                return ResourceManager.GetString("EnterContractedOutPut_tb", resourceCulture);
            }
        }
        
        internal static string EnterCustAltAddAdd {
            get {
                return ResourceManager.GetString("EnterCustAltAddAdd", resourceCulture);
            }
        }
        
        internal static string EnterCustAltAddCode {
            get {
                return ResourceManager.GetString("EnterCustAltAddCode", resourceCulture);
            }
        }
        
        internal static string EnterCustAltAddPostCode {
            get {
                return ResourceManager.GetString("EnterCustAltAddPostCode", resourceCulture);
            }
        }
        
        internal static string EnterCustAlternativeAddress {
            get {
                return ResourceManager.GetString("EnterCustAlternativeAddress", resourceCulture);
            }
        }
        
        internal static string EnterCustomerConditionCode {
            get {
                return ResourceManager.GetString("EnterCustomerConditionCode", resourceCulture);
            }
        }
        
        internal static string EnterCustomerSpecialNeedCode {
            get {
                return ResourceManager.GetString("EnterCustomerSpecialNeedCode", resourceCulture);
            }
        }
        
        internal static string EnterCycleType {
            get {
                return ResourceManager.GetString("EnterCycleType", resourceCulture);
            }
        }
        
        internal static string EnterDGGEConsumerTypeCode {
            get {
                return ResourceManager.GetString("EnterDGGEConsumerTypeCode", resourceCulture);
            }
        }
        
        internal static string EnterDistCode {
            get {
                return ResourceManager.GetString("EnterDistCode", resourceCulture);
            }
        }
        
        internal static string EnterDistOrCounty {
            get {
                return ResourceManager.GetString("EnterDistOrCounty", resourceCulture);
            }
        }
        
        internal static string EnterDistributor {
            get {
                return ResourceManager.GetString("EnterDistributor", resourceCulture);
            }
        }
        
        internal static string EnterFloor {
            get {
                return ResourceManager.GetString("EnterFloor", resourceCulture);
            }
        }
        
        internal static string EnterFraction {
            get {
                return ResourceManager.GetString("EnterFraction", resourceCulture);
            }
        }
        
        internal static string enterInstallationCAE {
            get {
                return ResourceManager.GetString("enterInstallationCAE", resourceCulture);
            }
        }
        
        internal static string EnterMarketingDataUse {
            get {
                return ResourceManager.GetString("EnterMarketingDataUse", resourceCulture);
            }
        }
        
        internal static string EnterMatricialCode {
            get {
                return ResourceManager.GetString("EnterMatricialCode", resourceCulture);
            }
        }
        
        internal static string EnterMatricialDate {
            get {
                return ResourceManager.GetString("EnterMatricialDate", resourceCulture);
            }
        }
        
        internal static string enterNamePro {
            get {
                return ResourceManager.GetString("enterNamePro", resourceCulture);
            }
        }
        
        internal static string enterNifPro {
            get {
                return ResourceManager.GetString("enterNifPro", resourceCulture);
            }
        }
        
        internal static string EnterNoOfPhases {
            get {
                return ResourceManager.GetString("EnterNoOfPhases", resourceCulture);
            }
        }
        
        internal static string EnterNoOfPhases_contract {
            get {
                return ResourceManager.GetString("EnterNoOfPhases_contract", resourceCulture);
            }
        }
        
        internal static string EnterParishOrLocality {
            get {
                return ResourceManager.GetString("EnterParishOrLocality", resourceCulture);
            }
        }
        
        internal static string EnterPaymentMethod {
            get {
                return ResourceManager.GetString("EnterPaymentMethod", resourceCulture);
            }
        }
        
        internal static string EnterPaymentTerm {
            get {
                return ResourceManager.GetString("EnterPaymentTerm", resourceCulture);
            }
        }
        
        internal static string EnterPriorityCustomerCode {
            get {
                return ResourceManager.GetString("EnterPriorityCustomerCode", resourceCulture);
            }
        }
        
        internal static string EnterRequestOrderNumber {
            get {
                return ResourceManager.GetString("EnterRequestOrderNumber", resourceCulture);
            }
        }
        
        internal static string EnterSepaLocalInstrumentNumber {
            get {
                return ResourceManager.GetString("EnterSepaLocalInstrumentNumber", resourceCulture);
            }
        }
        
        internal static string EnterSigningDate {
            get {
                return ResourceManager.GetString("EnterSigningDate", resourceCulture);
            }
        }
        
        internal static string EnterStreet {
            get {
                return ResourceManager.GetString("EnterStreet", resourceCulture);
            }
        }
        
        internal static string EnterSupplyStartDate {
            get {
                return ResourceManager.GetString("EnterSupplyStartDate", resourceCulture);
            }
        }
        
        internal static string EnterSupplyVoltageType_con {
            get {
                return ResourceManager.GetString("EnterSupplyVoltageType_con", resourceCulture);
            }
        }
        
        internal static string EnterSupplyVoltageType_for {
            get {
                return ResourceManager.GetString("EnterSupplyVoltageType_for", resourceCulture);
            }
        }
        
        internal static string EnterTariffCode {
            get {
                return ResourceManager.GetString("EnterTariffCode", resourceCulture);
            }
        }
        
        internal static string EnterTariffType {
            get {
                return ResourceManager.GetString("EnterTariffType", resourceCulture);
            }
        }
        
        internal static string EnterTariffTypeCode {
            get {
                return ResourceManager.GetString("EnterTariffTypeCode", resourceCulture);
            }
        }
        
        internal static string EnterTariffType_a {
            get {
                return ResourceManager.GetString("EnterTariffType_a", resourceCulture);
            }
        }
        
        internal static string EnterTariffType_o {
            get {
                return ResourceManager.GetString("EnterTariffType_o", resourceCulture);
            }
        }
        
        internal static string EnterTemplate {
            get {
                return ResourceManager.GetString("EnterTemplate", resourceCulture);
            }
        }
        
        internal static string EnterVoltageCode {
            get {
                return ResourceManager.GetString("EnterVoltageCode", resourceCulture);
            }
        }
        
        internal static string Enter_address {
            get {
                return ResourceManager.GetString("Enter_address", resourceCulture);
            }
        }
        
        internal static string Enter_address2 {
            get {
                return ResourceManager.GetString("Enter_address2", resourceCulture);
            }
        }
        
        internal static string Enter_cellphone {
            get {
                return ResourceManager.GetString("Enter_cellphone", resourceCulture);
            }
        }
        
        internal static string Enter_corres_address {
            get {
                return ResourceManager.GetString("Enter_corres_address", resourceCulture);
            }
        }
        
        internal static string enter_county_code {
            get {
                return ResourceManager.GetString("enter_county_code", resourceCulture);
            }
        }
        
        internal static string enter_cpe {
            get {
                return ResourceManager.GetString("enter_cpe", resourceCulture);
            }
        }
        
        internal static string Enter_elect_fact {
            get {
                return ResourceManager.GetString("Enter_elect_fact", resourceCulture);
            }
        }
        
        internal static string Enter_elect_fact_email {
            get {
                return ResourceManager.GetString("Enter_elect_fact_email", resourceCulture);
            }
        }
        
        internal static string Enter_email {
            get {
                return ResourceManager.GetString("Enter_email", resourceCulture);
            }
        }
        
        internal static string Enter_iban {
            get {
                return ResourceManager.GetString("Enter_iban", resourceCulture);
            }
        }
        
        internal static string enter_LocalityCode {
            get {
                return ResourceManager.GetString("enter_LocalityCode", resourceCulture);
            }
        }
        
        internal static string enter_nClient {
            get {
                return ResourceManager.GetString("enter_nClient", resourceCulture);
            }
        }
        
        internal static string enter_ParishCode {
            get {
                return ResourceManager.GetString("enter_ParishCode", resourceCulture);
            }
        }
        
        internal static string Enter_paymentTermCode {
            get {
                return ResourceManager.GetString("Enter_paymentTermCode", resourceCulture);
            }
        }
        
        internal static string Enter_paymentTermsCode {
            get {
                return ResourceManager.GetString("Enter_paymentTermsCode", resourceCulture);
            }
        }
        
        internal static string Enter_pay_mode {
            get {
                return ResourceManager.GetString("Enter_pay_mode", resourceCulture);
            }
        }
        
        internal static string Enter_phone {
            get {
                return ResourceManager.GetString("Enter_phone", resourceCulture);
            }
        }
        
        internal static string Enter_postal {
            get {
                return ResourceManager.GetString("Enter_postal", resourceCulture);
            }
        }
        
        internal static string enter_value {
            get {
                return ResourceManager.GetString("enter_value", resourceCulture);
            }
        }
        
        internal static string Enter_vat_number {
            get {
                return ResourceManager.GetString("Enter_vat_number", resourceCulture);
            }
        }
        
        internal static string ent_banc {
            get {
                return ResourceManager.GetString("ent_banc", resourceCulture);
            }
        }
        
        internal static string env_fact {
            get {
                return ResourceManager.GetString("env_fact", resourceCulture);
            }
        }
        
        internal static string env_pag {
            get {
                return ResourceManager.GetString("env_pag", resourceCulture);
            }
        }
        
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        internal static string error15 {
            get {
                return ResourceManager.GetString("error15", resourceCulture);
            }
        }
        
        internal static string errorPostCode {
            get {
                return ResourceManager.GetString("errorPostCode", resourceCulture);
            }
        }
        
        internal static string error_all_reads {
            get {
                return ResourceManager.GetString("error_all_reads", resourceCulture);
            }
        }
        
        internal static string error_autoconsumption {
            get {
                return ResourceManager.GetString("error_autoconsumption", resourceCulture);
            }
        }
        
        internal static string error_change_pass {
            get {
                return ResourceManager.GetString("error_change_pass", resourceCulture);
            }
        }
        
        internal static string error_dif_pass {
            get {
                return ResourceManager.GetString("error_dif_pass", resourceCulture);
            }
        }
        
        internal static string error_electricMobility {
            get {
                return ResourceManager.GetString("error_electricMobility", resourceCulture);
            }
        }
        
        internal static string error_message {
            get {
                return ResourceManager.GetString("error_message", resourceCulture);
            }
        }
        
        internal static string error_now_password {
            get {
                return ResourceManager.GetString("error_now_password", resourceCulture);
            }
        }
        
        internal static string error_numbers_reads {
            get {
                return ResourceManager.GetString("error_numbers_reads", resourceCulture);
            }
        }
        
        internal static string error_send_message {
            get {
                return ResourceManager.GetString("error_send_message", resourceCulture);
            }
        }
        
        internal static string error_send_readings {
            get {
                return ResourceManager.GetString("error_send_readings", resourceCulture);
            }
        }
        
        internal static string error_value_less {
            get {
                return ResourceManager.GetString("error_value_less", resourceCulture);
            }
        }
        
        internal static string estimated {
            get {
                return ResourceManager.GetString("estimated", resourceCulture);
            }
        }
        
        internal static string est_consump {
            get {
                return ResourceManager.GetString("est_consump", resourceCulture);
            }
        }
        
        internal static string est_read {
            get {
                return ResourceManager.GetString("est_read", resourceCulture);
            }
        }
        
        internal static string export {
            get {
                return ResourceManager.GetString("export", resourceCulture);
            }
        }
        
        internal static string filter {
            get {
                return ResourceManager.GetString("filter", resourceCulture);
            }
        }
        
        internal static string final_date {
            get {
                return ResourceManager.GetString("final_date", resourceCulture);
            }
        }
        
        internal static string finished {
            get {
                return ResourceManager.GetString("finished", resourceCulture);
            }
        }
        
        internal static string floor {
            get {
                return ResourceManager.GetString("floor", resourceCulture);
            }
        }
        
        internal static string forgot_password {
            get {
                return ResourceManager.GetString("forgot_password", resourceCulture);
            }
        }
        
        internal static string Fraction {
            get {
                return ResourceManager.GetString("Fraction", resourceCulture);
            }
        }
        
        internal static string gain_access {
            get {
                return ResourceManager.GetString("gain_access", resourceCulture);
            }
        }
        
        internal static string gain_access_buttontext {
            get {
                return ResourceManager.GetString("gain_access_buttontext", resourceCulture);
            }
        }
        
        internal static string gain_access_message {
            get {
                return ResourceManager.GetString("gain_access_message", resourceCulture);
            }
        }
        
        internal static string generalTitle {
            get {
                return ResourceManager.GetString("generalTitle", resourceCulture);
            }
        }
        
        internal static string general_info_person {
            get {
                return ResourceManager.GetString("general_info_person", resourceCulture);
            }
        }
        
        internal static string go {
            get {
                return ResourceManager.GetString("go", resourceCulture);
            }
        }
        
        internal static string goToCollection {
            get {
                return ResourceManager.GetString("goToCollection", resourceCulture);
            }
        }
        
        internal static string groupConti_Next {
            get {
                return ResourceManager.GetString("groupConti_Next", resourceCulture);
            }
        }
        
        internal static string groupConti_Prev {
            get {
                return ResourceManager.GetString("groupConti_Prev", resourceCulture);
            }
        }
        
        internal static string hist_cons {
            get {
                return ResourceManager.GetString("hist_cons", resourceCulture);
            }
        }
        
        internal static string hist_fact {
            get {
                return ResourceManager.GetString("hist_fact", resourceCulture);
            }
        }
        
        internal static string iban {
            get {
                return ResourceManager.GetString("iban", resourceCulture);
            }
        }
        
        internal static string IdDocTypeCode {
            get {
                return ResourceManager.GetString("IdDocTypeCode", resourceCulture);
            }
        }
        
        internal static string IdDocTypeNo {
            get {
                return ResourceManager.GetString("IdDocTypeNo", resourceCulture);
            }
        }
        
        internal static string inactive {
            get {
                return ResourceManager.GetString("inactive", resourceCulture);
            }
        }
        
        internal static string incorrect_format_cpe {
            get {
                return ResourceManager.GetString("incorrect_format_cpe", resourceCulture);
            }
        }
        
        internal static string information {
            get {
                return ResourceManager.GetString("information", resourceCulture);
            }
        }
        
        internal static string initialDate {
            get {
                return ResourceManager.GetString("initialDate", resourceCulture);
            }
        }
        
        internal static string initial_date {
            get {
                return ResourceManager.GetString("initial_date", resourceCulture);
            }
        }
        
        internal static string installments {
            get {
                return ResourceManager.GetString("installments", resourceCulture);
            }
        }
        
        internal static string invoices {
            get {
                return ResourceManager.GetString("invoices", resourceCulture);
            }
        }
        
        internal static string invoices_info {
            get {
                return ResourceManager.GetString("invoices_info", resourceCulture);
            }
        }
        
        internal static string invoice_start_date {
            get {
                return ResourceManager.GetString("invoice_start_date", resourceCulture);
            }
        }
        
        internal static string isCustomerChange {
            get {
                return ResourceManager.GetString("isCustomerChange", resourceCulture);
            }
        }
        
        internal static string IsExistingClient {
            get {
                return ResourceManager.GetString("IsExistingClient", resourceCulture);
            }
        }
        
        internal static string IsExistingConsumptionLocal {
            get {
                return ResourceManager.GetString("IsExistingConsumptionLocal", resourceCulture);
            }
        }
        
        internal static string IsExistingTariff {
            get {
                return ResourceManager.GetString("IsExistingTariff", resourceCulture);
            }
        }
        
        internal static string is_ {
            get {
                return ResourceManager.GetString("is_", resourceCulture);
            }
        }
        
        internal static string items_in {
            get {
                return ResourceManager.GetString("items_in", resourceCulture);
            }
        }
        
        internal static string kWh {
            get {
                return ResourceManager.GetString("kWh", resourceCulture);
            }
        }
        
        internal static string last_12_months {
            get {
                return ResourceManager.GetString("last_12_months", resourceCulture);
            }
        }
        
        internal static string last_comu_read {
            get {
                return ResourceManager.GetString("last_comu_read", resourceCulture);
            }
        }
        
        internal static string last_fact_read {
            get {
                return ResourceManager.GetString("last_fact_read", resourceCulture);
            }
        }
        
        internal static string last_fac_read {
            get {
                return ResourceManager.GetString("last_fac_read", resourceCulture);
            }
        }
        
        internal static string last_invoice_value {
            get {
                return ResourceManager.GetString("last_invoice_value", resourceCulture);
            }
        }
        
        internal static string last_read {
            get {
                return ResourceManager.GetString("last_read", resourceCulture);
            }
        }
        
        internal static string last_reading_com {
            get {
                return ResourceManager.GetString("last_reading_com", resourceCulture);
            }
        }
        
        internal static string last_real_read {
            get {
                return ResourceManager.GetString("last_real_read", resourceCulture);
            }
        }
        
        internal static string LocalityCode {
            get {
                return ResourceManager.GetString("LocalityCode", resourceCulture);
            }
        }
        
        internal static string local_consumption {
            get {
                return ResourceManager.GetString("local_consumption", resourceCulture);
            }
        }
        
        internal static string logout {
            get {
                return ResourceManager.GetString("logout", resourceCulture);
            }
        }
        
        internal static string LookUpForClient {
            get {
                return ResourceManager.GetString("LookUpForClient", resourceCulture);
            }
        }
        
        internal static string LookUpForConsumptionLocal {
            get {
                return ResourceManager.GetString("LookUpForConsumptionLocal", resourceCulture);
            }
        }
        
        internal static string LookUpForTariff {
            get {
                return ResourceManager.GetString("LookUpForTariff", resourceCulture);
            }
        }
        
        internal static string mandatory_fields {
            get {
                return ResourceManager.GetString("mandatory_fields", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_Address {
            get {
                return ResourceManager.GetString("mandatory_fields_Address", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_AltAdd {
            get {
                return ResourceManager.GetString("mandatory_fields_AltAdd", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_altAddress {
            get {
                return ResourceManager.GetString("mandatory_fields_altAddress", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_CellPhone {
            get {
                return ResourceManager.GetString("mandatory_fields_CellPhone", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_client {
            get {
                return ResourceManager.GetString("mandatory_fields_client", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_collection {
            get {
                return ResourceManager.GetString("mandatory_fields_collection", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_collection_iban {
            get {
                return ResourceManager.GetString("mandatory_fields_collection_iban", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_conclusion {
            get {
                return ResourceManager.GetString("mandatory_fields_conclusion", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_condition {
            get {
                return ResourceManager.GetString("mandatory_fields_condition", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_cpe {
            get {
                return ResourceManager.GetString("mandatory_fields_cpe", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_Email {
            get {
                return ResourceManager.GetString("mandatory_fields_Email", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_PaymentMethod {
            get {
                return ResourceManager.GetString("mandatory_fields_PaymentMethod", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_Phone {
            get {
                return ResourceManager.GetString("mandatory_fields_Phone", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_RequestOrderNo {
            get {
                return ResourceManager.GetString("mandatory_fields_RequestOrderNo", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_Tariff {
            get {
                return ResourceManager.GetString("mandatory_fields_Tariff", resourceCulture);
            }
        }
        
        internal static string mandatory_fields_tariffCode {
            get {
                return ResourceManager.GetString("mandatory_fields_tariffCode", resourceCulture);
            }
        }
        
        internal static string mandatory_installationCAE {
            get {
                return ResourceManager.GetString("mandatory_installationCAE", resourceCulture);
            }
        }
        
        internal static string mandatory_select {
            get {
                return ResourceManager.GetString("mandatory_select", resourceCulture);
            }
        }
        
        internal static string mandatory_textbox {
            get {
                return ResourceManager.GetString("mandatory_textbox", resourceCulture);
            }
        }
        
        internal static string MatricialCode {
            get {
                return ResourceManager.GetString("MatricialCode", resourceCulture);
            }
        }
        
        internal static string MatricialDate {
            get {
                return ResourceManager.GetString("MatricialDate", resourceCulture);
            }
        }
        
        internal static string menu_collectionInvoice {
            get {
                return ResourceManager.GetString("menu_collectionInvoice", resourceCulture);
            }
        }
        
        internal static string menu_commission {
            get {
                return ResourceManager.GetString("menu_commission", resourceCulture);
            }
        }
        
        internal static string menu_contract {
            get {
                return ResourceManager.GetString("menu_contract", resourceCulture);
            }
        }
        
        internal static string menu_invoices {
            get {
                return ResourceManager.GetString("menu_invoices", resourceCulture);
            }
        }
        
        internal static string menu_myRequest {
            get {
                return ResourceManager.GetString("menu_myRequest", resourceCulture);
            }
        }
        
        internal static string menu_myWallet {
            get {
                return ResourceManager.GetString("menu_myWallet", resourceCulture);
            }
        }
        
        internal static string menu_newContract {
            get {
                return ResourceManager.GetString("menu_newContract", resourceCulture);
            }
        }
        
        internal static string menu_newContract_Dual {
            get {
                return ResourceManager.GetString("menu_newContract_Dual", resourceCulture);
            }
        }
        
        internal static string menu_newContract_EL {
            get {
                return ResourceManager.GetString("menu_newContract_EL", resourceCulture);
            }
        }
        
        internal static string menu_newContract_ELES {
            get {
                return ResourceManager.GetString("menu_newContract_ELES", resourceCulture);
            }
        }
        
        internal static string menu_newContract_EL_PT {
            get {
                return ResourceManager.GetString("menu_newContract_EL_PT", resourceCulture);
            }
        }
        
        internal static string menu_newContract_GN {
            get {
                return ResourceManager.GetString("menu_newContract_GN", resourceCulture);
            }
        }
        
        internal static string menu_newContract_GP {
            get {
                return ResourceManager.GetString("menu_newContract_GP", resourceCulture);
            }
        }
        
        internal static string message {
            get {
                return ResourceManager.GetString("message", resourceCulture);
            }
        }
        
        internal static string messages {
            get {
                return ResourceManager.GetString("messages", resourceCulture);
            }
        }
        
        internal static string messages_hist {
            get {
                return ResourceManager.GetString("messages_hist", resourceCulture);
            }
        }
        
        internal static string month {
            get {
                return ResourceManager.GetString("month", resourceCulture);
            }
        }
        
        internal static string MotiveRejection {
            get {
                return ResourceManager.GetString("MotiveRejection", resourceCulture);
            }
        }
        
        internal static string mov_description {
            get {
                return ResourceManager.GetString("mov_description", resourceCulture);
            }
        }
        
        internal static string mov_value {
            get {
                return ResourceManager.GetString("mov_value", resourceCulture);
            }
        }
        
        internal static string myOngoingCommission {
            get {
                return ResourceManager.GetString("myOngoingCommission", resourceCulture);
            }
        }
        
        internal static string myPaidCommission {
            get {
                return ResourceManager.GetString("myPaidCommission", resourceCulture);
            }
        }
        
        internal static string my_clients {
            get {
                return ResourceManager.GetString("my_clients", resourceCulture);
            }
        }
        
        internal static string my_contracts {
            get {
                return ResourceManager.GetString("my_contracts", resourceCulture);
            }
        }
        
        internal static string my_cpe {
            get {
                return ResourceManager.GetString("my_cpe", resourceCulture);
            }
        }
        
        internal static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        internal static string nClient {
            get {
                return ResourceManager.GetString("nClient", resourceCulture);
            }
        }
        
        internal static string nConsumptionLocal {
            get {
                return ResourceManager.GetString("nConsumptionLocal", resourceCulture);
            }
        }
        
        internal static string ncontrato {
            get {
                return ResourceManager.GetString("ncontrato", resourceCulture);
            }
        }
        
        internal static string new_a {
            get {
                return ResourceManager.GetString("new_a", resourceCulture);
            }
        }
        
        internal static string new_o {
            get {
                return ResourceManager.GetString("new_o", resourceCulture);
            }
        }
        
        internal static string nib {
            get {
                return ResourceManager.GetString("nib", resourceCulture);
            }
        }
        
        internal static string NibProofTitle {
            get {
                return ResourceManager.GetString("NibProofTitle", resourceCulture);
            }
        }
        
        internal static string nib_succ {
            get {
                return ResourceManager.GetString("nib_succ", resourceCulture);
            }
        }
        
        internal static string nib_wrong {
            get {
                return ResourceManager.GetString("nib_wrong", resourceCulture);
            }
        }
        
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        internal static string NoAccess_page {
            get {
                return ResourceManager.GetString("NoAccess_page", resourceCulture);
            }
        }
        
        internal static string noAccess_PrintDocs {
            get {
                return ResourceManager.GetString("noAccess_PrintDocs", resourceCulture);
            }
        }
        
        internal static string NoContractSelected {
            get {
                return ResourceManager.GetString("NoContractSelected", resourceCulture);
            }
        }
        
        internal static string NoDataConsumption {
            get {
                return ResourceManager.GetString("NoDataConsumption", resourceCulture);
            }
        }
        
        internal static string NoDataContract {
            get {
                return ResourceManager.GetString("NoDataContract", resourceCulture);
            }
        }
        
        internal static string NoDataInvoiceConsumption {
            get {
                return ResourceManager.GetString("NoDataInvoiceConsumption", resourceCulture);
            }
        }
        
        internal static string NoDataInvoices {
            get {
                return ResourceManager.GetString("NoDataInvoices", resourceCulture);
            }
        }
        
        internal static string NoDataLastReading {
            get {
                return ResourceManager.GetString("NoDataLastReading", resourceCulture);
            }
        }
        
        internal static string NoDataMessageHistory {
            get {
                return ResourceManager.GetString("NoDataMessageHistory", resourceCulture);
            }
        }
        
        internal static string NoDataMovements {
            get {
                return ResourceManager.GetString("NoDataMovements", resourceCulture);
            }
        }
        
        internal static string NoDataReadingHistory {
            get {
                return ResourceManager.GetString("NoDataReadingHistory", resourceCulture);
            }
        }
        
        internal static string NoDataReadings {
            get {
                return ResourceManager.GetString("NoDataReadings", resourceCulture);
            }
        }
        
        internal static string nonDomestic {
            get {
                return ResourceManager.GetString("nonDomestic", resourceCulture);
            }
        }
        
        internal static string NoOfPhases {
            get {
                return ResourceManager.GetString("NoOfPhases", resourceCulture);
            }
        }
        
        internal static string not_existing_cant_create_client {
            get {
                return ResourceManager.GetString("not_existing_cant_create_client", resourceCulture);
            }
        }
        
        internal static string not_existing_cant_create_cpe {
            get {
                return ResourceManager.GetString("not_existing_cant_create_cpe", resourceCulture);
            }
        }
        
        internal static string not_existing_create_client {
            get {
                return ResourceManager.GetString("not_existing_create_client", resourceCulture);
            }
        }
        
        internal static string not_existing_create_cpe {
            get {
                return ResourceManager.GetString("not_existing_create_cpe", resourceCulture);
            }
        }
        
        internal static string not_find {
            get {
                return ResourceManager.GetString("not_find", resourceCulture);
            }
        }
        
        internal static string no_record_display {
            get {
                return ResourceManager.GetString("no_record_display", resourceCulture);
            }
        }
        
        internal static string no_record_found {
            get {
                return ResourceManager.GetString("no_record_found", resourceCulture);
            }
        }
        
        internal static string no_series {
            get {
                return ResourceManager.GetString("no_series", resourceCulture);
            }
        }
        
        internal static string nTariffCode {
            get {
                return ResourceManager.GetString("nTariffCode", resourceCulture);
            }
        }
        
        internal static string number {
            get {
                return ResourceManager.GetString("number", resourceCulture);
            }
        }
        
        internal static string n_s_cont {
            get {
                return ResourceManager.GetString("n_s_cont", resourceCulture);
            }
        }
        
        internal static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        internal static string option_select {
            get {
                return ResourceManager.GetString("option_select", resourceCulture);
            }
        }
        
        internal static string otherData {
            get {
                return ResourceManager.GetString("otherData", resourceCulture);
            }
        }
        
        internal static string otherRequest {
            get {
                return ResourceManager.GetString("otherRequest", resourceCulture);
            }
        }
        
        internal static string outputPrices {
            get {
                return ResourceManager.GetString("outputPrices", resourceCulture);
            }
        }
        
        internal static string outputValues {
            get {
                return ResourceManager.GetString("outputValues", resourceCulture);
            }
        }
        
        internal static string overview {
            get {
                return ResourceManager.GetString("overview", resourceCulture);
            }
        }
        
        internal static string pages {
            get {
                return ResourceManager.GetString("pages", resourceCulture);
            }
        }
        
        internal static string page_size {
            get {
                return ResourceManager.GetString("page_size", resourceCulture);
            }
        }
        
        internal static string paidCommissionValue {
            get {
                return ResourceManager.GetString("paidCommissionValue", resourceCulture);
            }
        }
        
        internal static string ParishCode {
            get {
                return ResourceManager.GetString("ParishCode", resourceCulture);
            }
        }
        
        internal static string password {
            get {
                return ResourceManager.GetString("password", resourceCulture);
            }
        }
        
        internal static string password_reset {
            get {
                return ResourceManager.GetString("password_reset", resourceCulture);
            }
        }
        
        internal static string password_reset_message {
            get {
                return ResourceManager.GetString("password_reset_message", resourceCulture);
            }
        }
        
        internal static string pass_new {
            get {
                return ResourceManager.GetString("pass_new", resourceCulture);
            }
        }
        
        internal static string pass_new_confirm {
            get {
                return ResourceManager.GetString("pass_new_confirm", resourceCulture);
            }
        }
        
        internal static string pass_now {
            get {
                return ResourceManager.GetString("pass_now", resourceCulture);
            }
        }
        
        internal static string payments {
            get {
                return ResourceManager.GetString("payments", resourceCulture);
            }
        }
        
        internal static string paymentTermCode {
            get {
                return ResourceManager.GetString("paymentTermCode", resourceCulture);
            }
        }
        
        internal static string payment_agreement {
            get {
                return ResourceManager.GetString("payment_agreement", resourceCulture);
            }
        }
        
        internal static string pay_mode {
            get {
                return ResourceManager.GetString("pay_mode", resourceCulture);
            }
        }
        
        internal static string ped_nib_wrong {
            get {
                return ResourceManager.GetString("ped_nib_wrong", resourceCulture);
            }
        }
        
        internal static string PersonType1 {
            get {
                return ResourceManager.GetString("PersonType1", resourceCulture);
            }
        }
        
        internal static string PersonType2 {
            get {
                return ResourceManager.GetString("PersonType2", resourceCulture);
            }
        }
        
        internal static string PersonTypeLabel {
            get {
                return ResourceManager.GetString("PersonTypeLabel", resourceCulture);
            }
        }
        
        internal static string phone {
            get {
                return ResourceManager.GetString("phone", resourceCulture);
            }
        }
        
        internal static string please_sign_in {
            get {
                return ResourceManager.GetString("please_sign_in", resourceCulture);
            }
        }
        
        internal static string popoverInfo_CPE {
            get {
                return ResourceManager.GetString("popoverInfo_CPE", resourceCulture);
            }
        }
        
        internal static string popoverInfo_CustPriorityCode {
            get {
                return ResourceManager.GetString("popoverInfo_CustPriorityCode", resourceCulture);
            }
        }
        
        internal static string popoverInfo_CustSpecialNeedCode {
            get {
                return ResourceManager.GetString("popoverInfo_CustSpecialNeedCode", resourceCulture);
            }
        }
        
        internal static string popoverInfo_IMI {
            get {
                return ResourceManager.GetString("popoverInfo_IMI", resourceCulture);
            }
        }
        
        internal static string popoverInfo_SupplyStartDate {
            get {
                return ResourceManager.GetString("popoverInfo_SupplyStartDate", resourceCulture);
            }
        }
        
        internal static string popoverInfo_UseMarketData {
            get {
                return ResourceManager.GetString("popoverInfo_UseMarketData", resourceCulture);
            }
        }
        
        internal static string portNumber {
            get {
                return ResourceManager.GetString("portNumber", resourceCulture);
            }
        }
        
        internal static string postCode {
            get {
                return ResourceManager.GetString("postCode", resourceCulture);
            }
        }
        
        internal static string postCodeDesc {
            get {
                return ResourceManager.GetString("postCodeDesc", resourceCulture);
            }
        }
        
        internal static string posting_date {
            get {
                return ResourceManager.GetString("posting_date", resourceCulture);
            }
        }
        
        internal static string power {
            get {
                return ResourceManager.GetString("power", resourceCulture);
            }
        }
        
        internal static string print {
            get {
                return ResourceManager.GetString("print", resourceCulture);
            }
        }
        
        internal static string project_name {
            get {
                return ResourceManager.GetString("project_name", resourceCulture);
            }
        }
        
        internal static string project_name_agent {
            get {
                return ResourceManager.GetString("project_name_agent", resourceCulture);
            }
        }
        
        internal static string provinceAndMunicipal {
            get {
                return ResourceManager.GetString("provinceAndMunicipal", resourceCulture);
            }
        }
        
        internal static string read {
            get {
                return ResourceManager.GetString("read", resourceCulture);
            }
        }
        
        internal static string readings {
            get {
                return ResourceManager.GetString("readings", resourceCulture);
            }
        }
        
        internal static string readings_hist {
            get {
                return ResourceManager.GetString("readings_hist", resourceCulture);
            }
        }
        
        internal static string reading_communication {
            get {
                return ResourceManager.GetString("reading_communication", resourceCulture);
            }
        }
        
        internal static string ReadReadings {
            get {
                return ResourceManager.GetString("ReadReadings", resourceCulture);
            }
        }
        
        internal static string read_date {
            get {
                return ResourceManager.GetString("read_date", resourceCulture);
            }
        }
        
        internal static string real {
            get {
                return ResourceManager.GetString("real", resourceCulture);
            }
        }
        
        internal static string real_consump {
            get {
                return ResourceManager.GetString("real_consump", resourceCulture);
            }
        }
        
        internal static string reclamation {
            get {
                return ResourceManager.GetString("reclamation", resourceCulture);
            }
        }
        
        internal static string rejection_reason {
            get {
                return ResourceManager.GetString("rejection_reason", resourceCulture);
            }
        }
        
        internal static string RequestDate {
            get {
                return ResourceManager.GetString("RequestDate", resourceCulture);
            }
        }
        
        internal static string RequestNo {
            get {
                return ResourceManager.GetString("RequestNo", resourceCulture);
            }
        }
        
        internal static string RequestOrderNumber {
            get {
                return ResourceManager.GetString("RequestOrderNumber", resourceCulture);
            }
        }
        
        internal static string reset_password_buttontext {
            get {
                return ResourceManager.GetString("reset_password_buttontext", resourceCulture);
            }
        }
        
        internal static string ReturnCode_0 {
            get {
                return ResourceManager.GetString("ReturnCode_0", resourceCulture);
            }
        }
        
        internal static string ReturnCode_0_ClientCreation {
            get {
                return ResourceManager.GetString("ReturnCode_0_ClientCreation", resourceCulture);
            }
        }
        
        internal static string ReturnCode_1 {
            get {
                return ResourceManager.GetString("ReturnCode_1", resourceCulture);
            }
        }
        
        internal static string ReturnCode_10 {
            get {
                return ResourceManager.GetString("ReturnCode_10", resourceCulture);
            }
        }
        
        internal static string ReturnCode_11 {
            get {
                return ResourceManager.GetString("ReturnCode_11", resourceCulture);
            }
        }
        
        internal static string ReturnCode_12 {
            get {
                return ResourceManager.GetString("ReturnCode_12", resourceCulture);
            }
        }
        
        internal static string ReturnCode_13 {
            get {
                return ResourceManager.GetString("ReturnCode_13", resourceCulture);
            }
        }
        
        internal static string ReturnCode_14 {
            get {
                return ResourceManager.GetString("ReturnCode_14", resourceCulture);
            }
        }
        
        internal static string ReturnCode_15 {
            get {
                return ResourceManager.GetString("ReturnCode_15", resourceCulture);
            }
        }
        
        internal static string ReturnCode_16 {
            get {
                return ResourceManager.GetString("ReturnCode_16", resourceCulture);
            }
        }
        
        internal static string ReturnCode_17 {
            get {
                return ResourceManager.GetString("ReturnCode_17", resourceCulture);
            }
        }
        
        internal static string ReturnCode_18 {
            get {
                return ResourceManager.GetString("ReturnCode_18", resourceCulture);
            }
        }
        
        internal static string ReturnCode_19 {
            get {
                return ResourceManager.GetString("ReturnCode_19", resourceCulture);
            }
        }
        
        internal static string ReturnCode_2 {
            get {
                return ResourceManager.GetString("ReturnCode_2", resourceCulture);
            }
        }
        
        internal static string ReturnCode_20 {
            get {
                return ResourceManager.GetString("ReturnCode_20", resourceCulture);
            }
        }
        
        internal static string ReturnCode_3 {
            get {
                return ResourceManager.GetString("ReturnCode_3", resourceCulture);
            }
        }
        
        internal static string ReturnCode_4 {
            get {
                return ResourceManager.GetString("ReturnCode_4", resourceCulture);
            }
        }
        
        internal static string ReturnCode_5 {
            get {
                return ResourceManager.GetString("ReturnCode_5", resourceCulture);
            }
        }
        
        internal static string ReturnCode_6 {
            get {
                return ResourceManager.GetString("ReturnCode_6", resourceCulture);
            }
        }
        
        internal static string ReturnCode_7 {
            get {
                return ResourceManager.GetString("ReturnCode_7", resourceCulture);
            }
        }
        
        internal static string ReturnCode_8 {
            get {
                return ResourceManager.GetString("ReturnCode_8", resourceCulture);
            }
        }
        
        internal static string ReturnCode_9 {
            get {
                return ResourceManager.GetString("ReturnCode_9", resourceCulture);
            }
        }
        
        internal static string sale_euro {
            get {
                return ResourceManager.GetString("sale_euro", resourceCulture);
            }
        }
        
        internal static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        internal static string selectAddress {
            get {
                return ResourceManager.GetString("selectAddress", resourceCulture);
            }
        }
        
        internal static string selectBuilding {
            get {
                return ResourceManager.GetString("selectBuilding", resourceCulture);
            }
        }
        
        internal static string selectPostCode {
            get {
                return ResourceManager.GetString("selectPostCode", resourceCulture);
            }
        }
        
        internal static string selectToNew {
            get {
                return ResourceManager.GetString("selectToNew", resourceCulture);
            }
        }
        
        internal static string select_a_contract {
            get {
                return ResourceManager.GetString("select_a_contract", resourceCulture);
            }
        }
        
        internal static string select_data {
            get {
                return ResourceManager.GetString("select_data", resourceCulture);
            }
        }
        
        internal static string select_documents {
            get {
                return ResourceManager.GetString("select_documents", resourceCulture);
            }
        }
        
        internal static string select_for_collection {
            get {
                return ResourceManager.GetString("select_for_collection", resourceCulture);
            }
        }
        
        internal static string select_language {
            get {
                return ResourceManager.GetString("select_language", resourceCulture);
            }
        }
        
        internal static string send {
            get {
                return ResourceManager.GetString("send", resourceCulture);
            }
        }
        
        internal static string SendRead {
            get {
                return ResourceManager.GetString("SendRead", resourceCulture);
            }
        }
        
        internal static string send_date {
            get {
                return ResourceManager.GetString("send_date", resourceCulture);
            }
        }
        
        internal static string send_message {
            get {
                return ResourceManager.GetString("send_message", resourceCulture);
            }
        }
        
        internal static string showingOfItems {
            get {
                return ResourceManager.GetString("showingOfItems", resourceCulture);
            }
        }
        
        internal static string sign_in {
            get {
                return ResourceManager.GetString("sign_in", resourceCulture);
            }
        }
        
        internal static string singlePhase {
            get {
                return ResourceManager.GetString("singlePhase", resourceCulture);
            }
        }
        
        internal static string sipsData {
            get {
                return ResourceManager.GetString("sipsData", resourceCulture);
            }
        }
        
        internal static string sit_ac_d_contra {
            get {
                return ResourceManager.GetString("sit_ac_d_contra", resourceCulture);
            }
        }
        
        internal static string source {
            get {
                return ResourceManager.GetString("source", resourceCulture);
            }
        }
        
        internal static string special_period {
            get {
                return ResourceManager.GetString("special_period", resourceCulture);
            }
        }
        
        internal static string special_read_date {
            get {
                return ResourceManager.GetString("special_read_date", resourceCulture);
            }
        }
        
        internal static string starting_date {
            get {
                return ResourceManager.GetString("starting_date", resourceCulture);
            }
        }
        
        internal static string start_date {
            get {
                return ResourceManager.GetString("start_date", resourceCulture);
            }
        }
        
        internal static string state {
            get {
                return ResourceManager.GetString("state", resourceCulture);
            }
        }
        
        internal static string StatusDate {
            get {
                return ResourceManager.GetString("StatusDate", resourceCulture);
            }
        }
        
        internal static string street {
            get {
                return ResourceManager.GetString("street", resourceCulture);
            }
        }
        
        internal static string submit_collection {
            get {
                return ResourceManager.GetString("submit_collection", resourceCulture);
            }
        }
        
        internal static string suc_change_password {
            get {
                return ResourceManager.GetString("suc_change_password", resourceCulture);
            }
        }
        
        internal static string suc_send_message {
            get {
                return ResourceManager.GetString("suc_send_message", resourceCulture);
            }
        }
        
        internal static string suc_send_readings {
            get {
                return ResourceManager.GetString("suc_send_readings", resourceCulture);
            }
        }
        
        internal static string supplying_end_date {
            get {
                return ResourceManager.GetString("supplying_end_date", resourceCulture);
            }
        }
        
        internal static string supplying_start_date {
            get {
                return ResourceManager.GetString("supplying_start_date", resourceCulture);
            }
        }
        
        internal static string supplying_unit_code {
            get {
                return ResourceManager.GetString("supplying_unit_code", resourceCulture);
            }
        }
        
        internal static string SupplyVoltageType {
            get {
                return ResourceManager.GetString("SupplyVoltageType", resourceCulture);
            }
        }
        
        internal static string SuppVoltType_High {
            get {
                return ResourceManager.GetString("SuppVoltType_High", resourceCulture);
            }
        }
        
        internal static string SuppVoltType_Low {
            get {
                return ResourceManager.GetString("SuppVoltType_Low", resourceCulture);
            }
        }
        
        internal static string SuppVoltType_Middle {
            get {
                return ResourceManager.GetString("SuppVoltType_Middle", resourceCulture);
            }
        }
        
        internal static string SuppVoltType_VHigh {
            get {
                return ResourceManager.GetString("SuppVoltType_VHigh", resourceCulture);
            }
        }
        
        internal static string tariff {
            get {
                return ResourceManager.GetString("tariff", resourceCulture);
            }
        }
        
        internal static string tarifftype {
            get {
                return ResourceManager.GetString("tarifftype", resourceCulture);
            }
        }
        
        internal static string tariff_type_n {
            get {
                return ResourceManager.GetString("tariff_type_n", resourceCulture);
            }
        }
        
        internal static string tariff_type_s {
            get {
                return ResourceManager.GetString("tariff_type_s", resourceCulture);
            }
        }
        
        internal static string tensionLevelTitle_EL {
            get {
                return ResourceManager.GetString("tensionLevelTitle_EL", resourceCulture);
            }
        }
        
        internal static string tensionLevelTitle_GN {
            get {
                return ResourceManager.GetString("tensionLevelTitle_GN", resourceCulture);
            }
        }
        
        internal static string threePhase {
            get {
                return ResourceManager.GetString("threePhase", resourceCulture);
            }
        }
        
        internal static string tit_cont_banc {
            get {
                return ResourceManager.GetString("tit_cont_banc", resourceCulture);
            }
        }
        
        internal static string Treated {
            get {
                return ResourceManager.GetString("Treated", resourceCulture);
            }
        }
        
        internal static string type {
            get {
                return ResourceManager.GetString("type", resourceCulture);
            }
        }
        
        internal static string under_construction {
            get {
                return ResourceManager.GetString("under_construction", resourceCulture);
            }
        }
        
        internal static string update {
            get {
                return ResourceManager.GetString("update", resourceCulture);
            }
        }
        
        internal static string update_CPE {
            get {
                return ResourceManager.GetString("update_CPE", resourceCulture);
            }
        }
        
        internal static string userid {
            get {
                return ResourceManager.GetString("userid", resourceCulture);
            }
        }
        
        internal static string value {
            get {
                return ResourceManager.GetString("value", resourceCulture);
            }
        }
        
        internal static string value_date {
            get {
                return ResourceManager.GetString("value_date", resourceCulture);
            }
        }
        
        internal static string value_euro {
            get {
                return ResourceManager.GetString("value_euro", resourceCulture);
            }
        }
        
        internal static string value_pend_euro {
            get {
                return ResourceManager.GetString("value_pend_euro", resourceCulture);
            }
        }
        
        internal static string vat_number {
            get {
                return ResourceManager.GetString("vat_number", resourceCulture);
            }
        }
        
        internal static string venc_date {
            get {
                return ResourceManager.GetString("venc_date", resourceCulture);
            }
        }
        
        internal static string ven_credit {
            get {
                return ResourceManager.GetString("ven_credit", resourceCulture);
            }
        }
        
        internal static string view_invoices {
            get {
                return ResourceManager.GetString("view_invoices", resourceCulture);
            }
        }
        
        internal static string voltage_code {
            get {
                return ResourceManager.GetString("voltage_code", resourceCulture);
            }
        }
        
        internal static string weekly {
            get {
                return ResourceManager.GetString("weekly", resourceCulture);
            }
        }
        
        internal static string weeklyOptional {
            get {
                return ResourceManager.GetString("weeklyOptional", resourceCulture);
            }
        }
        
        internal static string weeklyOptionalWithoutHolidays {
            get {
                return ResourceManager.GetString("weeklyOptionalWithoutHolidays", resourceCulture);
            }
        }
        
        internal static string weeklyWithoutHolidays {
            get {
                return ResourceManager.GetString("weeklyWithoutHolidays", resourceCulture);
            }
        }
        
        internal static string welcome {
            get {
                return ResourceManager.GetString("welcome", resourceCulture);
            }
        }
        
        internal static string where {
            get {
                return ResourceManager.GetString("where", resourceCulture);
            }
        }
        
        internal static string without_info {
            get {
                return ResourceManager.GetString("without_info", resourceCulture);
            }
        }
        
        internal static string wrong_login {
            get {
                return ResourceManager.GetString("wrong_login", resourceCulture);
            }
        }
        
        internal static string wrong_login_contracts {
            get {
                return ResourceManager.GetString("wrong_login_contracts", resourceCulture);
            }
        }
        
        internal static string year {
            get {
                return ResourceManager.GetString("year", resourceCulture);
            }
        }
        
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
        
        internal static string you_are_lost {
            get {
                return ResourceManager.GetString("you_are_lost", resourceCulture);
            }
        }
        
        internal static string _electricity {
            get {
                return ResourceManager.GetString("_electricity", resourceCulture);
            }
        }
        
        internal static string _natural_gas {
            get {
                return ResourceManager.GetString("_natural_gas", resourceCulture);
            }
        }
        
        internal static string _propane_gas {
            get {
                return ResourceManager.GetString("_propane_gas", resourceCulture);
            }
        }
    }
}
