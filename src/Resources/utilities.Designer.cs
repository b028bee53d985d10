namespace CalreRio.Portals.Clients.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen
    // novamente com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class utilities {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal utilities() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.utilities", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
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
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Acesso Bloqueado.
        /// </summary>
        internal static string accessBlocked {
            get {
                return ResourceManager.GetString("accessBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativo.
        /// </summary>
        internal static string active {
            get {
                return ResourceManager.GetString("active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Add filter.
        /// </summary>
        internal static string addFilter {
            get {
                return ResourceManager.GetString("addFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Endereço.
        /// </summary>
        internal static string address {
            get {
                return ResourceManager.GetString("address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Endereço Fornecimento.
        /// </summary>
        internal static string address2 {
            get {
                return ResourceManager.GetString("address2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AgentNo.
        /// </summary>
        internal static string AgentNo {
            get {
                return ResourceManager.GetString("AgentNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Numero Acordo Representante.
        /// </summary>
        internal static string agreement_number {
            get {
                return ResourceManager.GetString("agreement_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tudo.
        /// </summary>
        internal static string all {
            get {
                return ResourceManager.GetString("all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente não existe. Deseja Criar?.
        /// </summary>
        internal static string already_existing_create_client {
            get {
                return ResourceManager.GetString("already_existing_create_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CPE indicado já se encontra registado no Sistema. Deseja actualizar os dados existentes?.
        /// </summary>
        internal static string already_existing_create_cpe {
            get {
                return ResourceManager.GetString("already_existing_create_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a €.
        /// </summary>
        internal static string amount_euro {
            get {
                return ResourceManager.GetString("amount_euro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a e.
        /// </summary>
        internal static string and {
            get {
                return ResourceManager.GetString("and", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Apply filter.
        /// </summary>
        internal static string applyFilter {
            get {
                return ResourceManager.GetString("applyFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aceder à página inicial.
        /// </summary>
        internal static string back_to_login_link {
            get {
                return ResourceManager.GetString("back_to_login_link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comprovativo do IBAN.
        /// </summary>
        internal static string BiccProofTitle {
            get {
                return ResourceManager.GetString("BiccProofTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Facturação.
        /// </summary>
        internal static string billing {
            get {
                return ResourceManager.GetString("billing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valores faturação.
        /// </summary>
        internal static string billing_donut_chart_title {
            get {
                return ResourceManager.GetString("billing_donut_chart_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Euros.
        /// </summary>
        internal static string billing_euro {
            get {
                return ResourceManager.GetString("billing_euro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Faturação Por Mês.
        /// </summary>
        internal static string billing_month_chart_title {
            get {
                return ResourceManager.GetString("billing_month_chart_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Code.
        /// </summary>
        internal static string building_code {
            get {
                return ResourceManager.GetString("building_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Simular.
        /// </summary>
        internal static string calculate {
            get {
                return ResourceManager.GetString("calculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancel.
        /// </summary>
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Telemóvel.
        /// </summary>
        internal static string cellphone {
            get {
                return ResourceManager.GetString("cellphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar.
        /// </summary>
        internal static string change {
            get {
                return ResourceManager.GetString("change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar tipo.
        /// </summary>
        internal static string changeType {
            get {
                return ResourceManager.GetString("changeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar Telemóvel.
        /// </summary>
        internal static string change_cellPhone {
            get {
                return ResourceManager.GetString("change_cellPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar recepção fatura eletrónica.
        /// </summary>
        internal static string change_ElectInvoicing {
            get {
                return ResourceManager.GetString("change_ElectInvoicing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar Email.
        /// </summary>
        internal static string change_Email {
            get {
                return ResourceManager.GetString("change_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar NIB.
        /// </summary>
        internal static string change_nib {
            get {
                return ResourceManager.GetString("change_nib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar palavra-chave.
        /// </summary>
        internal static string change_password {
            get {
                return ResourceManager.GetString("change_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Os campos password atual, nova e confirmar são obrigatórios.
        /// </summary>
        internal static string change_password_field_all {
            get {
                return ResourceManager.GetString("change_password_field_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar Meio Pagamento.
        /// </summary>
        internal static string change_Payment {
            get {
                return ResourceManager.GetString("change_Payment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar Telefone.
        /// </summary>
        internal static string change_Phone {
            get {
                return ResourceManager.GetString("change_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar Nº Pedido.
        /// </summary>
        internal static string change_RequestOrderNo {
            get {
                return ResourceManager.GetString("change_RequestOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mudar Opção Envio da Fatura.
        /// </summary>
        internal static string change_Shipment {
            get {
                return ResourceManager.GetString("change_Shipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mudar Tarifa.
        /// </summary>
        internal static string change_Tariff {
            get {
                return ResourceManager.GetString("change_Tariff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ciclo.
        /// </summary>
        internal static string cicletype {
            get {
                return ResourceManager.GetString("cicletype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Localidade.
        /// </summary>
        internal static string city {
            get {
                return ResourceManager.GetString("city", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Clear filter.
        /// </summary>
        internal static string clearFilter {
            get {
                return ResourceManager.GetString("clearFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados do Cliente.
        /// </summary>
        internal static string ClientTitle {
            get {
                return ResourceManager.GetString("ClientTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Movimentos do Cliente.
        /// </summary>
        internal static string client_movements {
            get {
                return ResourceManager.GetString("client_movements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Close.
        /// </summary>
        internal static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código.
        /// </summary>
        internal static string code {
            get {
                return ResourceManager.GetString("code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cobrança.
        /// </summary>
        internal static string collection {
            get {
                return ResourceManager.GetString("collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cobrar!.
        /// </summary>
        internal static string collection_value {
            get {
                return ResourceManager.GetString("collection_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comercialização.
        /// </summary>
        internal static string CommercializationTypeCode {
            get {
                return ResourceManager.GetString("CommercializationTypeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comercialização Eletricidade.
        /// </summary>
        internal static string CommercializationTypeCode_EL {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_EL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comercialização Eletricidade (ES).
        /// </summary>
        internal static string CommercializationTypeCode_ELES {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_ELES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comercialização Gás Natural.
        /// </summary>
        internal static string CommercializationTypeCode_GN {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_GN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comercialização Propano.
        /// </summary>
        internal static string CommercializationTypeCode_GP {
            get {
                return ResourceManager.GetString("CommercializationTypeCode_GP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor comissão.
        /// </summary>
        internal static string commissionValue {
            get {
                return ResourceManager.GetString("commissionValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de Comunicação.
        /// </summary>
        internal static string CommunicationType {
            get {
                return ResourceManager.GetString("CommunicationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo Leitura.
        /// </summary>
        internal static string comm_type_code {
            get {
                return ResourceManager.GetString("comm_type_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Preferência de comunicação.
        /// </summary>
        internal static string comunicate_method {
            get {
                return ResourceManager.GetString("comunicate_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviar leitura pelo site.
        /// </summary>
        internal static string comunicate_read {
            get {
                return ResourceManager.GetString("comunicate_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Conclusão.
        /// </summary>
        internal static string conclusionTitle {
            get {
                return ResourceManager.GetString("conclusionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confirmar.
        /// </summary>
        internal static string confirm {
            get {
                return ResourceManager.GetString("confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumo.
        /// </summary>
        internal static string consumption {
            get {
                return ResourceManager.GetString("consumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Local de consumo.
        /// </summary>
        internal static string ConsumptionLocal {
            get {
                return ResourceManager.GetString("ConsumptionLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados do Local de Consumo.
        /// </summary>
        internal static string ConsumptionLocalTitle {
            get {
                return ResourceManager.GetString("ConsumptionLocalTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Morada de Consumo.
        /// </summary>
        internal static string consumptionLocal_address {
            get {
                return ResourceManager.GetString("consumptionLocal_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumos.
        /// </summary>
        internal static string consumptions {
            get {
                return ResourceManager.GetString("consumptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumos últimos 12 Meses.
        /// </summary>
        internal static string consumption_donut_chart_title {
            get {
                return ResourceManager.GetString("consumption_donut_chart_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumo (kWh).
        /// </summary>
        internal static string consumption_kwh {
            get {
                return ResourceManager.GetString("consumption_kwh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumos Por Mês.
        /// </summary>
        internal static string consumption_month_chart_title {
            get {
                return ResourceManager.GetString("consumption_month_chart_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumo/Dia.
        /// </summary>
        internal static string cons_per_day {
            get {
                return ResourceManager.GetString("cons_per_day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contactos.
        /// </summary>
        internal static string contacts {
            get {
                return ResourceManager.GetString("contacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contador e Potência.
        /// </summary>
        internal static string contracPotTitle_EL {
            get {
                return ResourceManager.GetString("contracPotTitle_EL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contador.
        /// </summary>
        internal static string contracPotTitle_GN {
            get {
                return ResourceManager.GetString("contracPotTitle_GN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contrato.
        /// </summary>
        internal static string contract {
            get {
                return ResourceManager.GetString("contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pesquisar contrato.
        /// </summary>
        internal static string contractAgent_SearchContract {
            get {
                return ResourceManager.GetString("contractAgent_SearchContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar Contrato.
        /// </summary>
        internal static string contractAgent_SelectContract {
            get {
                return ResourceManager.GetString("contractAgent_SelectContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação sobre contrato.
        /// </summary>
        internal static string contractAgent_SelectContractData {
            get {
                return ResourceManager.GetString("contractAgent_SelectContractData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Condições do Contrato.
        /// </summary>
        internal static string contractConditionTitle {
            get {
                return ResourceManager.GetString("contractConditionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Contratos.
        /// </summary>
        internal static string contractQty {
            get {
                return ResourceManager.GetString("contractQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pré-Pagamento.
        /// </summary>
        internal static string ContractState0 {
            get {
                return ResourceManager.GetString("ContractState0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associado.
        /// </summary>
        internal static string ContractState1 {
            get {
                return ResourceManager.GetString("ContractState1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pendente.
        /// </summary>
        internal static string ContractState2 {
            get {
                return ResourceManager.GetString("ContractState2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Suspenso.
        /// </summary>
        internal static string ContractState3 {
            get {
                return ResourceManager.GetString("ContractState3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Desassociado.
        /// </summary>
        internal static string ContractState4 {
            get {
                return ResourceManager.GetString("ContractState4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Isento.
        /// </summary>
        internal static string ContractState5 {
            get {
                return ResourceManager.GetString("ContractState5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente do Movimento.
        /// </summary>
        internal static string contract_client {
            get {
                return ResourceManager.GetString("contract_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente marketing de eletricidade n.º:.
        /// </summary>
        internal static string contract_ES {
            get {
                return ResourceManager.GetString("contract_ES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente comercializador de eletricidade n.º:.
        /// </summary>
        internal static string contract_PT {
            get {
                return ResourceManager.GetString("contract_PT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Estado.
        /// </summary>
        internal static string contract_state {
            get {
                return ResourceManager.GetString("contract_state", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contrato n.º:.
        /// </summary>
        internal static string contrac_ {
            get {
                return ResourceManager.GetString("contrac_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Control Balance.
        /// </summary>
        internal static string control_balance {
            get {
                return ResourceManager.GetString("control_balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Morada de Correspondência.
        /// </summary>
        internal static string corres_address {
            get {
                return ResourceManager.GetString("corres_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a País.
        /// </summary>
        internal static string country_region_code {
            get {
                return ResourceManager.GetString("country_region_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Concelho.
        /// </summary>
        internal static string county {
            get {
                return ResourceManager.GetString("county", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código do Concelho.
        /// </summary>
        internal static string county_code {
            get {
                return ResourceManager.GetString("county_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CPE.
        /// </summary>
        internal static string cpe {
            get {
                return ResourceManager.GetString("cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CUI/CPE.
        /// </summary>
        internal static string cpeORcui {
            get {
                return ResourceManager.GetString("cpeORcui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar.
        /// </summary>
        internal static string create {
            get {
                return ResourceManager.GetString("create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar Conta.
        /// </summary>
        internal static string create_account {
            get {
                return ResourceManager.GetString("create_account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar Cliente.
        /// </summary>
        internal static string create_client {
            get {
                return ResourceManager.GetString("create_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar CPE.
        /// </summary>
        internal static string create_CPE {
            get {
                return ResourceManager.GetString("create_CPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar nova morada.
        /// </summary>
        internal static string create_new_address {
            get {
                return ResourceManager.GetString("create_new_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar Contrato.
        /// </summary>
        internal static string create_new_contract {
            get {
                return ResourceManager.GetString("create_new_contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Criação.
        /// </summary>
        internal static string creationDate {
            get {
                return ResourceManager.GetString("creationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Crédito.
        /// </summary>
        internal static string credit {
            get {
                return ResourceManager.GetString("credit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Notas de Crédito.
        /// </summary>
        internal static string creditmemo {
            get {
                return ResourceManager.GetString("creditmemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CUI.
        /// </summary>
        internal static string cui {
            get {
                return ResourceManager.GetString("cui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Conta Corrente.
        /// </summary>
        internal static string current_account {
            get {
                return ResourceManager.GetString("current_account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cortado.
        /// </summary>
        internal static string cutted {
            get {
                return ResourceManager.GetString("cutted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Diário.
        /// </summary>
        internal static string cycle_type_d {
            get {
                return ResourceManager.GetString("cycle_type_d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Standard.
        /// </summary>
        internal static string cycle_type_s {
            get {
                return ResourceManager.GetString("cycle_type_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Semanal Opcional Sem Férias.
        /// </summary>
        internal static string cycle_type_WDC {
            get {
                return ResourceManager.GetString("cycle_type_WDC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Semanal Opcional.
        /// </summary>
        internal static string cycle_type_WO {
            get {
                return ResourceManager.GetString("cycle_type_WO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fim-de-Semana Opcional com Feriados.
        /// </summary>
        internal static string cycle_type_WOWH {
            get {
                return ResourceManager.GetString("cycle_type_WOWH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fim-de-Semana com Feriados.
        /// </summary>
        internal static string cycle_type_WWH {
            get {
                return ResourceManager.GetString("cycle_type_WWH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a DIÁRIO.
        /// </summary>
        internal static string daily {
            get {
                return ResourceManager.GetString("daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados IMI.
        /// </summary>
        internal static string dataimi {
            get {
                return ResourceManager.GetString("dataimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados Técnicos de.
        /// </summary>
        internal static string dataTechnical {
            get {
                return ResourceManager.GetString("dataTechnical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data e Hora.
        /// </summary>
        internal static string dateTime {
            get {
                return ResourceManager.GetString("dateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dias.
        /// </summary>
        internal static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Detalhar.
        /// </summary>
        internal static string details {
            get {
                return ResourceManager.GetString("details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código do Distrito.
        /// </summary>
        internal static string DistCode {
            get {
                return ResourceManager.GetString("DistCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Distrito.
        /// </summary>
        internal static string district {
            get {
                return ResourceManager.GetString("district", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a documento.
        /// </summary>
        internal static string documents {
            get {
                return ResourceManager.GetString("documents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Doc.
        /// </summary>
        internal static string documentType_no {
            get {
                return ResourceManager.GetString("documentType_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de Documento.
        /// </summary>
        internal static string document_type {
            get {
                return ResourceManager.GetString("document_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num Documento.
        /// </summary>
        internal static string doc_number {
            get {
                return ResourceManager.GetString("doc_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Domestico.
        /// </summary>
        internal static string domestic {
            get {
                return ResourceManager.GetString("domestic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Criar Conta.
        /// </summary>
        internal static string dont_have_account {
            get {
                return ResourceManager.GetString("dont_have_account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Duplicador.
        /// </summary>
        internal static string Duplicator {
            get {
                return ResourceManager.GetString("Duplicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fatura Eletrónica.
        /// </summary>
        internal static string elect_fact {
            get {
                return ResourceManager.GetString("elect_fact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email para Fatura Eletrónica.
        /// </summary>
        internal static string elect_fact_email {
            get {
                return ResourceManager.GetString("elect_fact_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email.
        /// </summary>
        internal static string email {
            get {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Emissão.
        /// </summary>
        internal static string emission_date {
            get {
                return ResourceManager.GetString("emission_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Endereço.
        /// </summary>
        internal static string Enderece {
            get {
                return ResourceManager.GetString("Enderece", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Fim.
        /// </summary>
        internal static string ending_date {
            get {
                return ResourceManager.GetString("ending_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Fim.
        /// </summary>
        internal static string end_date {
            get {
                return ResourceManager.GetString("end_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de Energia.
        /// </summary>
        internal static string energy_type {
            get {
                return ResourceManager.GetString("energy_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Morada em que se situa o CPE.
        /// </summary>
        internal static string EnterAddressCPE {
            get {
                return ResourceManager.GetString("EnterAddressCPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número de conta bancária do cliente.
        /// </summary>
        internal static string EnterBankAccountNumber {
            get {
                return ResourceManager.GetString("EnterBankAccountNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o IBAN em que efetua pagamento através de débito direto ao Cliente.
        /// </summary>
        internal static string EnterBankAccountNumberIBAN {
            get {
                return ResourceManager.GetString("EnterBankAccountNumberIBAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o código de prédio.
        /// </summary>
        internal static string EnterBuildingCode {
            get {
                return ResourceManager.GetString("EnterBuildingCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a classificação das actividades económicas a que se destina o consumo associado à instalação.
        /// </summary>
        internal static string EnterCAE {
            get {
                return ResourceManager.GetString("EnterCAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o nome do Cliente.
        /// </summary>
        internal static string EnterClientName {
            get {
                return ResourceManager.GetString("EnterClientName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Local de Consumo.
        /// </summary>
        internal static string EnterConsumptionLocal {
            get {
                return ResourceManager.GetString("EnterConsumptionLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Morada do Local de Consumo.
        /// </summary>
        internal static string EnterConsumptionLocalAddress {
            get {
                return ResourceManager.GetString("EnterConsumptionLocalAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Tipo de Local de Consumo.
        /// </summary>
        internal static string EnterConsumptionStreet {
            get {
                return ResourceManager.GetString("EnterConsumptionStreet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Tipo de Consumo.
        /// </summary>
        internal static string EnterConsumptionType {
            get {
                return ResourceManager.GetString("EnterConsumptionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Potência Contratada.
        /// </summary>
        internal static string EnterContractedOutPut_ddl {
            get {
                return ResourceManager.GetString("EnterContractedOutPut_ddl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Potência Contratada.
        /// </summary>
        internal static string EnterContractedOutPut_tb {
            get {
                return ResourceManager.GetString("EnterContractedOutPut_tb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Morada Alternativa do Cliente (apenas quando for necessário em alternativa a sua Morada Atual).
        /// </summary>
        internal static string EnterCustAltAddAdd {
            get {
                return ResourceManager.GetString("EnterCustAltAddAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código de Endereço Alternativo do Cliente (apenas quando for necessário em alternativa a sua Morada Atual).
        /// </summary>
        internal static string EnterCustAltAddCode {
            get {
                return ResourceManager.GetString("EnterCustAltAddCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código Postal Alternativo do Cliente (apenas quando for necessário em alternativa a sua Morada Atual).
        /// </summary>
        internal static string EnterCustAltAddPostCode {
            get {
                return ResourceManager.GetString("EnterCustAltAddPostCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique se a fatura deve ser enviada para uma morada diferente daquela que o cliente possui registada.
        /// </summary>
        internal static string EnterCustAlternativeAddress {
            get {
                return ResourceManager.GetString("EnterCustAlternativeAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a condição comercial do cliente.
        /// </summary>
        internal static string EnterCustomerConditionCode {
            get {
                return ResourceManager.GetString("EnterCustomerConditionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o tipo de necessidades especiais que o Cliente tiver decifrado oficialmente (Ex.: 65 ou mais anos, 65 ou mais anos beneficiária da recompensa social, grau de incapacidade igual ou superior a 60% resultado de doenças profissionais…).
        /// </summary>
        internal static string EnterCustomerSpecialNeedCode {
            get {
                return ResourceManager.GetString("EnterCustomerSpecialNeedCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o ciclo de leitura.
        /// </summary>
        internal static string EnterCycleType {
            get {
                return ResourceManager.GetString("EnterCycleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique tipo de consumidor.
        /// </summary>
        internal static string EnterDGGEConsumerTypeCode {
            get {
                return ResourceManager.GetString("EnterDGGEConsumerTypeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código do Distrito.
        /// </summary>
        internal static string EnterDistCode {
            get {
                return ResourceManager.GetString("EnterDistCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Distrito ou Concelho.
        /// </summary>
        internal static string EnterDistOrCounty {
            get {
                return ResourceManager.GetString("EnterDistOrCounty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Distribuidora da instalação.
        /// </summary>
        internal static string EnterDistributor {
            get {
                return ResourceManager.GetString("EnterDistributor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o andar da fração.
        /// </summary>
        internal static string EnterFloor {
            get {
                return ResourceManager.GetString("EnterFloor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a fração do prédio.
        /// </summary>
        internal static string EnterFraction {
            get {
                return ResourceManager.GetString("EnterFraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a classificação da actividade económica que materializa a apropriada classificação económica da instalação eléctrica.
        /// </summary>
        internal static string enterInstallationCAE {
            get {
                return ResourceManager.GetString("enterInstallationCAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique se o Cliente está de acordo a utilização dos dados para ações de marketing.
        /// </summary>
        internal static string EnterMarketingDataUse {
            get {
                return ResourceManager.GetString("EnterMarketingDataUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o registo matricial da herança indivisa no caso dos clientes individuais que actuam em nome de herança indivisa.
        /// </summary>
        internal static string EnterMatricialCode {
            get {
                return ResourceManager.GetString("EnterMatricialCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a data da matrícula da herança indivisa no caso dos clientes individuais que actuam em nome de herança indivisa.
        /// </summary>
        internal static string EnterMatricialDate {
            get {
                return ResourceManager.GetString("EnterMatricialDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Preencha o nome do Cliente no campo &quot;Nome&quot;..
        /// </summary>
        internal static string enterNamePro {
            get {
                return ResourceManager.GetString("enterNamePro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o NIF do cliente tem mais de 9 digitos. Se for estrangeiro em vez de deixar o campo em branco coloque a description.
        /// </summary>
        internal static string enterNifPro {
            get {
                return ResourceManager.GetString("enterNifPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número de fases.
        /// </summary>
        internal static string EnterNoOfPhases {
            get {
                return ResourceManager.GetString("EnterNoOfPhases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número de fases.
        /// </summary>
        internal static string EnterNoOfPhases_contract {
            get {
                return ResourceManager.GetString("EnterNoOfPhases_contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Freguesia ou Localidade.
        /// </summary>
        internal static string EnterParishOrLocality {
            get {
                return ResourceManager.GetString("EnterParishOrLocality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o meio de pagamento.
        /// </summary>
        internal static string EnterPaymentMethod {
            get {
                return ResourceManager.GetString("EnterPaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número do termo de pagamento da Fatura.
        /// </summary>
        internal static string EnterPaymentTerm {
            get {
                return ResourceManager.GetString("EnterPaymentTerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a prioridade do cliente no fornecimento de energia.
        /// </summary>
        internal static string EnterPriorityCustomerCode {
            get {
                return ResourceManager.GetString("EnterPriorityCustomerCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número do pedido no formato C<Ano><Nº>.
        /// </summary>
        internal static string EnterRequestOrderNumber {
            get {
                return ResourceManager.GetString("EnterRequestOrderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o identificador de confirmação de débito direto.
        /// </summary>
        internal static string EnterSepaLocalInstrumentNumber {
            get {
                return ResourceManager.GetString("EnterSepaLocalInstrumentNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Data Assinatura Contrato.
        /// </summary>
        internal static string EnterSigningDate {
            get {
                return ResourceManager.GetString("EnterSigningDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Rua.
        /// </summary>
        internal static string EnterStreet {
            get {
                return ResourceManager.GetString("EnterStreet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Data Inicial do Fornecimento.
        /// </summary>
        internal static string EnterSupplyStartDate {
            get {
                return ResourceManager.GetString("EnterSupplyStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Nível de Tensão Contratado.
        /// </summary>
        internal static string EnterSupplyVoltageType_con {
            get {
                return ResourceManager.GetString("EnterSupplyVoltageType_con", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Nível de Tensão da Instalação.
        /// </summary>
        internal static string EnterSupplyVoltageType_for {
            get {
                return ResourceManager.GetString("EnterSupplyVoltageType_for", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Tarifa.
        /// </summary>
        internal static string EnterTariffCode {
            get {
                return ResourceManager.GetString("EnterTariffCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Tipo de Tarifa.
        /// </summary>
        internal static string EnterTariffType {
            get {
                return ResourceManager.GetString("EnterTariffType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código de Tipo de Ligação para o código da tarifa fornecido.
        /// </summary>
        internal static string EnterTariffTypeCode {
            get {
                return ResourceManager.GetString("EnterTariffTypeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código da Taxa de Código Bebidas Alcoólicas Para Futuros Clientes.
        /// </summary>
        internal static string EnterTariffType_a {
            get {
                return ResourceManager.GetString("EnterTariffType_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código da Taxa de Código Bebidas Alcoólicas Para Futuros Clientes.
        /// </summary>
        internal static string EnterTariffType_o {
            get {
                return ResourceManager.GetString("EnterTariffType_o", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Template que é composto por: Grupo Template + Tensão Contratada.
        /// </summary>
        internal static string EnterTemplate {
            get {
                return ResourceManager.GetString("EnterTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Código de Nível de tensão do fornecimento (LV, MV, HV).
        /// </summary>
        internal static string EnterVoltageCode {
            get {
                return ResourceManager.GetString("EnterVoltageCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o seu endereço.
        /// </summary>
        internal static string Enter_address {
            get {
                return ResourceManager.GetString("Enter_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o endereço de fornecimento.
        /// </summary>
        internal static string Enter_address2 {
            get {
                return ResourceManager.GetString("Enter_address2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o seu telemóvel.
        /// </summary>
        internal static string Enter_cellphone {
            get {
                return ResourceManager.GetString("Enter_cellphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o endereço de correspondência.
        /// </summary>
        internal static string Enter_corres_address {
            get {
                return ResourceManager.GetString("Enter_corres_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor indique o Código de Concelho..
        /// </summary>
        internal static string enter_county_code {
            get {
                return ResourceManager.GetString("enter_county_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o CPE.
        /// </summary>
        internal static string enter_cpe {
            get {
                return ResourceManager.GetString("enter_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, escolha se pretende receber faturas electrónicas.
        /// </summary>
        internal static string Enter_elect_fact {
            get {
                return ResourceManager.GetString("Enter_elect_fact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, insira o endereço de email no qual pretende receber as faturas eletronicas.
        /// </summary>
        internal static string Enter_elect_fact_email {
            get {
                return ResourceManager.GetString("Enter_elect_fact_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o seu email.
        /// </summary>
        internal static string Enter_email {
            get {
                return ResourceManager.GetString("Enter_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o IBAN no formato internacional.
        /// </summary>
        internal static string Enter_iban {
            get {
                return ResourceManager.GetString("Enter_iban", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor indique o codigo da Localidade .
        /// </summary>
        internal static string enter_LocalityCode {
            get {
                return ResourceManager.GetString("enter_LocalityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o nº de cliente..
        /// </summary>
        internal static string enter_nClient {
            get {
                return ResourceManager.GetString("enter_nClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor indique o codigo da Freguesia .
        /// </summary>
        internal static string enter_ParishCode {
            get {
                return ResourceManager.GetString("enter_ParishCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o código do termo de pagamento.
        /// </summary>
        internal static string Enter_paymentTermCode {
            get {
                return ResourceManager.GetString("Enter_paymentTermCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique os termos de pagamento da fatura.
        /// </summary>
        internal static string Enter_paymentTermsCode {
            get {
                return ResourceManager.GetString("Enter_paymentTermsCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o método de pagamento.
        /// </summary>
        internal static string Enter_pay_mode {
            get {
                return ResourceManager.GetString("Enter_pay_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o seu telefone.
        /// </summary>
        internal static string Enter_phone {
            get {
                return ResourceManager.GetString("Enter_phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o Código Postal.
        /// </summary>
        internal static string Enter_postal {
            get {
                return ResourceManager.GetString("Enter_postal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor, indique o valor.
        /// </summary>
        internal static string enter_value {
            get {
                return ResourceManager.GetString("enter_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o seu número de Identificação Fiscal.
        /// </summary>
        internal static string Enter_vat_number {
            get {
                return ResourceManager.GetString("Enter_vat_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nome Completo do Titular do Contrato.
        /// </summary>
        internal static string ent_banc {
            get {
                return ResourceManager.GetString("ent_banc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviar Fatura por.
        /// </summary>
        internal static string env_fact {
            get {
                return ResourceManager.GetString("env_fact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviar Comprovativo por.
        /// </summary>
        internal static string env_pag {
            get {
                return ResourceManager.GetString("env_pag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro.
        /// </summary>
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A data do ciclo deverá ser a data da última leitura, dia 15 ou a data do último dia do mês. O valor máximo admissível é de 31 dias..
        /// </summary>
        internal static string error15 {
            get {
                return ResourceManager.GetString("error15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código Postal inválido. O formato de um Código postal valido e composto por 4-3..
        /// </summary>
        internal static string errorPostCode {
            get {
                return ResourceManager.GetString("errorPostCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Preencha todas as leituras..
        /// </summary>
        internal static string error_all_reads {
            get {
                return ResourceManager.GetString("error_all_reads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para indicar que é um Cliente com tarifa Social, deverá inserir outros tipo de contrato, marcar que é um cliente com Autoconsumo e indicar que pretende entregar energia à Rede, para que a tarifa passe a entrar em vigor..
        /// </summary>
        internal static string error_autoconsumption {
            get {
                return ResourceManager.GetString("error_autoconsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao alterar palavra-chave..
        /// </summary>
        internal static string error_change_pass {
            get {
                return ResourceManager.GetString("error_change_pass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a As palavras-chave são diferentes..
        /// </summary>
        internal static string error_dif_pass {
            get {
                return ResourceManager.GetString("error_dif_pass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para inserir a tarifa TAR Mobilidade Elétrica solicite informação..
        /// </summary>
        internal static string error_electricMobility {
            get {
                return ResourceManager.GetString("error_electricMobility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ocorreu um erro no processamento da operação..
        /// </summary>
        internal static string error_message {
            get {
                return ResourceManager.GetString("error_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A palavra-chave atual não esta correta..
        /// </summary>
        internal static string error_now_password {
            get {
                return ResourceManager.GetString("error_now_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não pode preencher as duas leituras. Mude uma para estimada..
        /// </summary>
        internal static string error_numbers_reads {
            get {
                return ResourceManager.GetString("error_numbers_reads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro no envio de mensagem..
        /// </summary>
        internal static string error_send_message {
            get {
                return ResourceManager.GetString("error_send_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro no envio de leituras..
        /// </summary>
        internal static string error_send_readings {
            get {
                return ResourceManager.GetString("error_send_readings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Preencha um valor superior a zero..
        /// </summary>
        internal static string error_value_less {
            get {
                return ResourceManager.GetString("error_value_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Est..
        /// </summary>
        internal static string estimated {
            get {
                return ResourceManager.GetString("estimated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumo Est.
        /// </summary>
        internal static string est_consump {
            get {
                return ResourceManager.GetString("est_consump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Est?.
        /// </summary>
        internal static string est_read {
            get {
                return ResourceManager.GetString("est_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exportar.
        /// </summary>
        internal static string export {
            get {
                return ResourceManager.GetString("export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filtro.
        /// </summary>
        internal static string filter {
            get {
                return ResourceManager.GetString("filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Fim.
        /// </summary>
        internal static string final_date {
            get {
                return ResourceManager.GetString("final_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Terminado.
        /// </summary>
        internal static string finished {
            get {
                return ResourceManager.GetString("finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Andar.
        /// </summary>
        internal static string floor {
            get {
                return ResourceManager.GetString("floor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recuperar palavra-chave.
        /// </summary>
        internal static string forgot_password {
            get {
                return ResourceManager.GetString("forgot_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fração.
        /// </summary>
        internal static string Fraction {
            get {
                return ResourceManager.GetString("Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pedir acesso.
        /// </summary>
        internal static string gain_access {
            get {
                return ResourceManager.GetString("gain_access", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Iniciar sessão.
        /// </summary>
        internal static string gain_access_buttontext {
            get {
                return ResourceManager.GetString("gain_access_buttontext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Login efetuado com sucesso. Por favor pressione o botão &quot;fechar&quot; para sair e iniciar sessão.
        /// </summary>
        internal static string gain_access_message {
            get {
                return ResourceManager.GetString("gain_access_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Geral.
        /// </summary>
        internal static string generalTitle {
            get {
                return ResourceManager.GetString("generalTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informações do contrato.
        /// </summary>
        internal static string general_info_contract {
            get {
                return ResourceManager.GetString("general_info_contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informações da Conta.
        /// </summary>
        internal static string general_info_person {
            get {
                return ResourceManager.GetString("general_info_person", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ir.
        /// </summary>
        internal static string go {
            get {
                return ResourceManager.GetString("go", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ir para Cobrança de Facturas.
        /// </summary>
        internal static string goToCollection {
            get {
                return ResourceManager.GetString("goToCollection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a kWh.
        /// </summary>
        internal static string gp_unit {
            get {
                return ResourceManager.GetString("gp_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Histórico de consumos.
        /// </summary>
        internal static string hist_cons {
            get {
                return ResourceManager.GetString("hist_cons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Histórico de Faturação.
        /// </summary>
        internal static string hist_fact {
            get {
                return ResourceManager.GetString("hist_fact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IBAN.
        /// </summary>
        internal static string iban {
            get {
                return ResourceManager.GetString("iban", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Documento de Identificação.
        /// </summary>
        internal static string IdDocTypeCode {
            get {
                return ResourceManager.GetString("IdDocTypeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número Documento.
        /// </summary>
        internal static string IdDocTypeNo {
            get {
                return ResourceManager.GetString("IdDocTypeNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a inativo.
        /// </summary>
        internal static string inactive {
            get {
                return ResourceManager.GetString("inactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Formato de CPE indicado incorreto..
        /// </summary>
        internal static string incorrect_format_cpe {
            get {
                return ResourceManager.GetString("incorrect_format_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        internal static string information {
            get {
                return ResourceManager.GetString("information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Inicio.
        /// </summary>
        internal static string initialDate {
            get {
                return ResourceManager.GetString("initialDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Inicial.
        /// </summary>
        internal static string initial_date {
            get {
                return ResourceManager.GetString("initial_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Prestações.
        /// </summary>
        internal static string installments {
            get {
                return ResourceManager.GetString("installments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Faturas.
        /// </summary>
        internal static string invoices {
            get {
                return ResourceManager.GetString("invoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informações sobre Fatura.
        /// </summary>
        internal static string invoices_info {
            get {
                return ResourceManager.GetString("invoices_info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data inicial da questão.
        /// </summary>
        internal static string invoice_start_date {
            get {
                return ResourceManager.GetString("invoice_start_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a isCustomerChange.
        /// </summary>
        internal static string isCustomerChange {
            get {
                return ResourceManager.GetString("isCustomerChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente Já Existe.
        /// </summary>
        internal static string IsExistingClient {
            get {
                return ResourceManager.GetString("IsExistingClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Local de Consumo Já Existe.
        /// </summary>
        internal static string IsExistingConsumptionLocal {
            get {
                return ResourceManager.GetString("IsExistingConsumptionLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tarifa Já Existe.
        /// </summary>
        internal static string IsExistingTariff {
            get {
                return ResourceManager.GetString("IsExistingTariff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a is_Editavel.
        /// </summary>
        internal static string is_ {
            get {
                return ResourceManager.GetString("is_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Items in.
        /// </summary>
        internal static string items_in {
            get {
                return ResourceManager.GetString("items_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a kWh.
        /// </summary>
        internal static string kWh {
            get {
                return ResourceManager.GetString("kWh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 12 Meses.
        /// </summary>
        internal static string last_12_months {
            get {
                return ResourceManager.GetString("last_12_months", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Última leitura Comunicada.
        /// </summary>
        internal static string last_comu_read {
            get {
                return ResourceManager.GetString("last_comu_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Última leitura Facturada.
        /// </summary>
        internal static string last_fact_read {
            get {
                return ResourceManager.GetString("last_fact_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Última Leitura Facturada.
        /// </summary>
        internal static string last_fac_read {
            get {
                return ResourceManager.GetString("last_fac_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor da última fatura.
        /// </summary>
        internal static string last_invoice_value {
            get {
                return ResourceManager.GetString("last_invoice_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Última Leitura.
        /// </summary>
        internal static string last_read {
            get {
                return ResourceManager.GetString("last_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Última Leitura.
        /// </summary>
        internal static string last_reading_com {
            get {
                return ResourceManager.GetString("last_reading_com", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Última leitura Real.
        /// </summary>
        internal static string last_real_read {
            get {
                return ResourceManager.GetString("last_real_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a código de Localidade.
        /// </summary>
        internal static string LocalityCode {
            get {
                return ResourceManager.GetString("LocalityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoconsumo.
        /// </summary>
        internal static string local_consumption {
            get {
                return ResourceManager.GetString("local_consumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Terminar Ligação.
        /// </summary>
        internal static string logout {
            get {
                return ResourceManager.GetString("logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar Cliente.
        /// </summary>
        internal static string LookUpForClient {
            get {
                return ResourceManager.GetString("LookUpForClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar Local de Consumo.
        /// </summary>
        internal static string LookUpForConsumptionLocal {
            get {
                return ResourceManager.GetString("LookUpForConsumptionLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar Tarifa.
        /// </summary>
        internal static string LookUpForTariff {
            get {
                return ResourceManager.GetString("LookUpForTariff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Campos obrigatórios.
        /// </summary>
        internal static string mandatory_fields {
            get {
                return ResourceManager.GetString("mandatory_fields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Morada do Cliente na Aba Cliente..
        /// </summary>
        internal static string mandatory_fields_Address {
            get {
                return ResourceManager.GetString("mandatory_fields_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Morada Alternativa do Cliente na Aba Cliente (apenas quando for necessário em alternativa a sua Morada Atual)..
        /// </summary>
        internal static string mandatory_fields_AltAdd {
            get {
                return ResourceManager.GetString("mandatory_fields_AltAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique a Morada Alternativa do Cliente (apenas quando for necessário em alternativa a sua Morada Atual).
        /// </summary>
        internal static string mandatory_fields_altAddress {
            get {
                return ResourceManager.GetString("mandatory_fields_altAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Nº de Telemóvel do Cliente na Aba Cliente..
        /// </summary>
        internal static string mandatory_fields_CellPhone {
            get {
                return ResourceManager.GetString("mandatory_fields_CellPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indica os dados do Cliente na Aba Cliente..
        /// </summary>
        internal static string mandatory_fields_client {
            get {
                return ResourceManager.GetString("mandatory_fields_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indica os dados da Cobrança da Ligação na Aba Contrato..
        /// </summary>
        internal static string mandatory_fields_collection {
            get {
                return ResourceManager.GetString("mandatory_fields_collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o IBAN na Aba Cobrança da Ligação no caso de ter Meio de Pagamento DD..
        /// </summary>
        internal static string mandatory_fields_collection_iban {
            get {
                return ResourceManager.GetString("mandatory_fields_collection_iban", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique os dados da Conclusão da Ligação na Aba Conclusão..
        /// </summary>
        internal static string mandatory_fields_conclusion {
            get {
                return ResourceManager.GetString("mandatory_fields_conclusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique os dados das Condições de Contrato na Aba Contrato..
        /// </summary>
        internal static string mandatory_fields_condition {
            get {
                return ResourceManager.GetString("mandatory_fields_condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número do CPE na Aba Contrato para realizar o processo de Anticipação de Mudança Comercial ou Renovação de Contrato..
        /// </summary>
        internal static string mandatory_fields_cpe {
            get {
                return ResourceManager.GetString("mandatory_fields_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Endereço de email na Aba Cliente..
        /// </summary>
        internal static string mandatory_fields_Email {
            get {
                return ResourceManager.GetString("mandatory_fields_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Meio de Pagamento na Aba Cobrança da Ligação..
        /// </summary>
        internal static string mandatory_fields_PaymentMethod {
            get {
                return ResourceManager.GetString("mandatory_fields_PaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Telefone do Cliente na Aba Cliente..
        /// </summary>
        internal static string mandatory_fields_Phone {
            get {
                return ResourceManager.GetString("mandatory_fields_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o Nº Pedido na Aba Contrato..
        /// </summary>
        internal static string mandatory_fields_RequestOrderNo {
            get {
                return ResourceManager.GetString("mandatory_fields_RequestOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique Tarifa na Aba Contrato..
        /// </summary>
        internal static string mandatory_fields_Tariff {
            get {
                return ResourceManager.GetString("mandatory_fields_Tariff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique Tarifa na Aba Contrato..
        /// </summary>
        internal static string mandatory_fields_tariffCode {
            get {
                return ResourceManager.GetString("mandatory_fields_tariffCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O campo CAE da instalação é de preenchimento obrigatório..
        /// </summary>
        internal static string mandatory_installationCAE {
            get {
                return ResourceManager.GetString("mandatory_installationCAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor selecione.
        /// </summary>
        internal static string mandatory_select {
            get {
                return ResourceManager.GetString("mandatory_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este campo é de preenchimento obrigatório.
        /// </summary>
        internal static string mandatory_textbox {
            get {
                return ResourceManager.GetString("mandatory_textbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código Matricial.
        /// </summary>
        internal static string MatricialCode {
            get {
                return ResourceManager.GetString("MatricialCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Matrícula.
        /// </summary>
        internal static string MatricialDate {
            get {
                return ResourceManager.GetString("MatricialDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cobrança de Faturas.
        /// </summary>
        internal static string menu_collectionInvoice {
            get {
                return ResourceManager.GetString("menu_collectionInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comissão.
        /// </summary>
        internal static string menu_commission {
            get {
                return ResourceManager.GetString("menu_commission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contratos.
        /// </summary>
        internal static string menu_contract {
            get {
                return ResourceManager.GetString("menu_contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Faturas.
        /// </summary>
        internal static string menu_invoices {
            get {
                return ResourceManager.GetString("menu_invoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Os meus Pedidos.
        /// </summary>
        internal static string menu_myRequest {
            get {
                return ResourceManager.GetString("menu_myRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Os meus Clientes.
        /// </summary>
        internal static string menu_myWallet {
            get {
                return ResourceManager.GetString("menu_myWallet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente.
        /// </summary>
        internal static string menu_newContract {
            get {
                return ResourceManager.GetString("menu_newContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente Dual.
        /// </summary>
        internal static string menu_newContract_Dual {
            get {
                return ResourceManager.GetString("menu_newContract_Dual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente Eletricidade.
        /// </summary>
        internal static string menu_newContract_EL {
            get {
                return ResourceManager.GetString("menu_newContract_EL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente Eletricidade ES.
        /// </summary>
        internal static string menu_newContract_ELES {
            get {
                return ResourceManager.GetString("menu_newContract_ELES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente Eletricidade PT..
        /// </summary>
        internal static string menu_newContract_EL_PT {
            get {
                return ResourceManager.GetString("menu_newContract_EL_PT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente Gás Natural.
        /// </summary>
        internal static string menu_newContract_GN {
            get {
                return ResourceManager.GetString("menu_newContract_GN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo Cliente Propano.
        /// </summary>
        internal static string menu_newContract_GP {
            get {
                return ResourceManager.GetString("menu_newContract_GP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mensagem.
        /// </summary>
        internal static string message {
            get {
                return ResourceManager.GetString("message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mensagens.
        /// </summary>
        internal static string messages {
            get {
                return ResourceManager.GetString("messages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mensagens Histórico.
        /// </summary>
        internal static string messages_hist {
            get {
                return ResourceManager.GetString("messages_hist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mês.
        /// </summary>
        internal static string month {
            get {
                return ResourceManager.GetString("month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Motivo de Rejeição.
        /// </summary>
        internal static string MotiveRejection {
            get {
                return ResourceManager.GetString("MotiveRejection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição.
        /// </summary>
        internal static string mov_description {
            get {
                return ResourceManager.GetString("mov_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor.
        /// </summary>
        internal static string mov_value {
            get {
                return ResourceManager.GetString("mov_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição da comissão.
        /// </summary>
        internal static string myOngoingCommission {
            get {
                return ResourceManager.GetString("myOngoingCommission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição de comissão paga.
        /// </summary>
        internal static string myPaidCommission {
            get {
                return ResourceManager.GetString("myPaidCommission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Conta Agente.
        /// </summary>
        internal static string my_clients {
            get {
                return ResourceManager.GetString("my_clients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Conta Agente Contratos.
        /// </summary>
        internal static string my_contracts {
            get {
                return ResourceManager.GetString("my_contracts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Conta Agente CPE.
        /// </summary>
        internal static string my_cpe {
            get {
                return ResourceManager.GetString("my_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nome.
        /// </summary>
        internal static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Cliente.
        /// </summary>
        internal static string nClient {
            get {
                return ResourceManager.GetString("nClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Local de Consumo.
        /// </summary>
        internal static string nConsumptionLocal {
            get {
                return ResourceManager.GetString("nConsumptionLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Contrato.
        /// </summary>
        internal static string ncontrato {
            get {
                return ResourceManager.GetString("ncontrato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo a.
        /// </summary>
        internal static string new_a {
            get {
                return ResourceManager.GetString("new_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo o.
        /// </summary>
        internal static string new_o {
            get {
                return ResourceManager.GetString("new_o", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NIB.
        /// </summary>
        internal static string nib {
            get {
                return ResourceManager.GetString("nib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comprovativo do NIB.
        /// </summary>
        internal static string NibProofTitle {
            get {
                return ResourceManager.GetString("NibProofTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NIB alterado com sucesso!.
        /// </summary>
        internal static string nib_succ {
            get {
                return ResourceManager.GetString("nib_succ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NIB Incorrecto.
        /// </summary>
        internal static string nib_wrong {
            get {
                return ResourceManager.GetString("nib_wrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não.
        /// </summary>
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não está autorizado a aceder a esta página..
        /// </summary>
        internal static string NoAccess_page {
            get {
                return ResourceManager.GetString("NoAccess_page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não está autorizado a imprimir documentos..
        /// </summary>
        internal static string noAccess_PrintDocs {
            get {
                return ResourceManager.GetString("noAccess_PrintDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione um contrato..
        /// </summary>
        internal static string NoContractSelected {
            get {
                return ResourceManager.GetString("NoContractSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem consumos.
        /// </summary>
        internal static string NoDataConsumption {
            get {
                return ResourceManager.GetString("NoDataConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foram encontrados contratos..
        /// </summary>
        internal static string NoDataContract {
            get {
                return ResourceManager.GetString("NoDataContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem consumos relacionados com as faturas selecionadas.
        /// </summary>
        internal static string NoDataInvoiceConsumption {
            get {
                return ResourceManager.GetString("NoDataInvoiceConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem faturas.
        /// </summary>
        internal static string NoDataInvoices {
            get {
                return ResourceManager.GetString("NoDataInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem leituras anteriores.
        /// </summary>
        internal static string NoDataLastReading {
            get {
                return ResourceManager.GetString("NoDataLastReading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existe histórico de envio de mensagens..
        /// </summary>
        internal static string NoDataMessageHistory {
            get {
                return ResourceManager.GetString("NoDataMessageHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem movimentos.
        /// </summary>
        internal static string NoDataMovements {
            get {
                return ResourceManager.GetString("NoDataMovements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existe histórico de leituras..
        /// </summary>
        internal static string NoDataReadingHistory {
            get {
                return ResourceManager.GetString("NoDataReadingHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem leituras associadas a esta instalação..
        /// </summary>
        internal static string NoDataReadings {
            get {
                return ResourceManager.GetString("NoDataReadings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não Doméstico.
        /// </summary>
        internal static string nonDomestic {
            get {
                return ResourceManager.GetString("nonDomestic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Fases.
        /// </summary>
        internal static string NoOfPhases {
            get {
                return ResourceManager.GetString("NoOfPhases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente não existe. Não é possivel criar cliente por ser uma criação de publicidade (New Offer)..
        /// </summary>
        internal static string not_existing_cant_create_client {
            get {
                return ResourceManager.GetString("not_existing_cant_create_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CPE indicado ainda não se encontra registado no Sistema. Não é possível criar CPE por ser uma criação de publicidade..
        /// </summary>
        internal static string not_existing_cant_create_cpe {
            get {
                return ResourceManager.GetString("not_existing_cant_create_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente não existe. Verifique os dados preenchidos na Aba Cliente. Caso necessite criar um novo cliente por favor clique no botão &quot;Criar Cliente&quot; que fica na linha abaixo do campo do número de Cliente..
        /// </summary>
        internal static string not_existing_create_client {
            get {
                return ResourceManager.GetString("not_existing_create_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CPE indicado ainda não se encontra registado no Sistema. Verifique os dados na Aba Contrato. Caso necessite criar o CPE por favor clique no botão &quot;Criar CPE&quot; que fica na linha abaixo do campo do número de CPE..
        /// </summary>
        internal static string not_existing_create_cpe {
            get {
                return ResourceManager.GetString("not_existing_create_cpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não Encontrado.
        /// </summary>
        internal static string not_find {
            get {
                return ResourceManager.GetString("not_find", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem entradas a mostrar.
        /// </summary>
        internal static string no_record_display {
            get {
                return ResourceManager.GetString("no_record_display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foram encontrados registos..
        /// </summary>
        internal static string no_record_found {
            get {
                return ResourceManager.GetString("no_record_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione um contrato do lado esquerdo. Caso não encontre nenhum verifique a rota seguida..
        /// </summary>
        internal static string no_series {
            get {
                return ResourceManager.GetString("no_series", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a tarifa.
        /// </summary>
        internal static string nTariffCode {
            get {
                return ResourceManager.GetString("nTariffCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número.
        /// </summary>
        internal static string number {
            get {
                return ResourceManager.GetString("number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número Contrato.
        /// </summary>
        internal static string n_s_cont {
            get {
                return ResourceManager.GetString("n_s_cont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ok.
        /// </summary>
        internal static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar.
        /// </summary>
        internal static string option_select {
            get {
                return ResourceManager.GetString("option_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Outros Dados.
        /// </summary>
        internal static string otherData {
            get {
                return ResourceManager.GetString("otherData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique outros dados que considere relevantes..
        /// </summary>
        internal static string otherRequest {
            get {
                return ResourceManager.GetString("otherRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Custos.
        /// </summary>
        internal static string outputPrices {
            get {
                return ResourceManager.GetString("outputPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valores.
        /// </summary>
        internal static string outputValues {
            get {
                return ResourceManager.GetString("outputValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Resumo.
        /// </summary>
        internal static string overview {
            get {
                return ResourceManager.GetString("overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Paginação.
        /// </summary>
        internal static string pages {
            get {
                return ResourceManager.GetString("pages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Items por página.
        /// </summary>
        internal static string page_size {
            get {
                return ResourceManager.GetString("page_size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor Comissão Paga.
        /// </summary>
        internal static string paidCommissionValue {
            get {
                return ResourceManager.GetString("paidCommissionValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código da Freguesia.
        /// </summary>
        internal static string ParishCode {
            get {
                return ResourceManager.GetString("ParishCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Palavra-chave.
        /// </summary>
        internal static string password {
            get {
                return ResourceManager.GetString("password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recuperar palavra-chave.
        /// </summary>
        internal static string password_reset {
            get {
                return ResourceManager.GetString("password_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Foi enviada para seu e-mail a sua palavra-chave. Clique no botão &quot;Aceder à página inicial&quot; para fazer o login..
        /// </summary>
        internal static string password_reset_message {
            get {
                return ResourceManager.GetString("password_reset_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nova.
        /// </summary>
        internal static string pass_new {
            get {
                return ResourceManager.GetString("pass_new", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confirmar.
        /// </summary>
        internal static string pass_new_confirm {
            get {
                return ResourceManager.GetString("pass_new_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atual.
        /// </summary>
        internal static string pass_now {
            get {
                return ResourceManager.GetString("pass_now", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pagamentos.
        /// </summary>
        internal static string payments {
            get {
                return ResourceManager.GetString("payments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Termo de Pagamento.
        /// </summary>
        internal static string paymentTermCode {
            get {
                return ResourceManager.GetString("paymentTermCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número Acordo Pagamento.
        /// </summary>
        internal static string payment_agreement {
            get {
                return ResourceManager.GetString("payment_agreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Método Pagamento.
        /// </summary>
        internal static string pay_mode {
            get {
                return ResourceManager.GetString("pay_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Falha no preenchimento do NIB.
        /// </summary>
        internal static string ped_nib_wrong {
            get {
                return ResourceManager.GetString("ped_nib_wrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente Particular.
        /// </summary>
        internal static string PersonType1 {
            get {
                return ResourceManager.GetString("PersonType1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente Empresarial.
        /// </summary>
        internal static string PersonType2 {
            get {
                return ResourceManager.GetString("PersonType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de Cliente.
        /// </summary>
        internal static string PersonTypeLabel {
            get {
                return ResourceManager.GetString("PersonTypeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Telefone.
        /// </summary>
        internal static string phone {
            get {
                return ResourceManager.GetString("phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor inicie a sessão.
        /// </summary>
        internal static string please_sign_in {
            get {
                return ResourceManager.GetString("please_sign_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código dado automaticamente pelo Sistema..
        /// </summary>
        internal static string popoverInfo_CPE {
            get {
                return ResourceManager.GetString("popoverInfo_CPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Se for cliente vulnerável informe o tipo de vulnerabilidade..
        /// </summary>
        internal static string popoverInfo_CustPriorityCode {
            get {
                return ResourceManager.GetString("popoverInfo_CustPriorityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Necessidade especial informe caso exista..
        /// </summary>
        internal static string popoverInfo_CustSpecialNeedCode {
            get {
                return ResourceManager.GetString("popoverInfo_CustSpecialNeedCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mais informações devem ser fornecidas através da aba IMI..
        /// </summary>
        internal static string popoverInfo_IMI {
            get {
                return ResourceManager.GetString("popoverInfo_IMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informar quando este CPE iniciará sua primeira fatura..
        /// </summary>
        internal static string popoverInfo_SupplyStartDate {
            get {
                return ResourceManager.GetString("popoverInfo_SupplyStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para uso em campanhas..
        /// </summary>
        internal static string popoverInfo_UseMarketData {
            get {
                return ResourceManager.GetString("popoverInfo_UseMarketData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Porta Nº.
        /// </summary>
        internal static string portNumber {
            get {
                return ResourceManager.GetString("portNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código postal.
        /// </summary>
        internal static string postCode {
            get {
                return ResourceManager.GetString("postCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Localidade de Destino.
        /// </summary>
        internal static string postCodeDesc {
            get {
                return ResourceManager.GetString("postCodeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Lançamento.
        /// </summary>
        internal static string posting_date {
            get {
                return ResourceManager.GetString("posting_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Potência.
        /// </summary>
        internal static string power {
            get {
                return ResourceManager.GetString("power", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir.
        /// </summary>
        internal static string print {
            get {
                return ResourceManager.GetString("print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº do projeto.
        /// </summary>
        internal static string project_name {
            get {
                return ResourceManager.GetString("project_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº do projeto do Agente.
        /// </summary>
        internal static string project_name_agent {
            get {
                return ResourceManager.GetString("project_name_agent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Concelho.
        /// </summary>
        internal static string provinceAndMunicipal {
            get {
                return ResourceManager.GetString("provinceAndMunicipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Leitura.
        /// </summary>
        internal static string read {
            get {
                return ResourceManager.GetString("read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registo de Leitura.
        /// </summary>
        internal static string readings {
            get {
                return ResourceManager.GetString("readings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Histórico.
        /// </summary>
        internal static string readings_hist {
            get {
                return ResourceManager.GetString("readings_hist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comunicação.
        /// </summary>
        internal static string reading_communication {
            get {
                return ResourceManager.GetString("reading_communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ler.
        /// </summary>
        internal static string ReadReadings {
            get {
                return ResourceManager.GetString("ReadReadings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Leitura.
        /// </summary>
        internal static string read_date {
            get {
                return ResourceManager.GetString("read_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Real.
        /// </summary>
        internal static string real {
            get {
                return ResourceManager.GetString("real", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Consumo Real.
        /// </summary>
        internal static string real_consump {
            get {
                return ResourceManager.GetString("real_consump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reclamação.
        /// </summary>
        internal static string reclamation {
            get {
                return ResourceManager.GetString("reclamation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Motivo de Rejeição.
        /// </summary>
        internal static string rejection_reason {
            get {
                return ResourceManager.GetString("rejection_reason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Pedido.
        /// </summary>
        internal static string RequestDate {
            get {
                return ResourceManager.GetString("RequestDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº Pedido.
        /// </summary>
        internal static string RequestNo {
            get {
                return ResourceManager.GetString("RequestNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nº do Pedido.
        /// </summary>
        internal static string RequestOrderNumber {
            get {
                return ResourceManager.GetString("RequestOrderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recuperar Palavra-Chave.
        /// </summary>
        internal static string reset_password_buttontext {
            get {
                return ResourceManager.GetString("reset_password_buttontext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Verificar CPE.
        /// </summary>
        internal static string ReturnCode_0 {
            get {
                return ResourceManager.GetString("ReturnCode_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Verificar Cliente.
        /// </summary>
        internal static string ReturnCode_0_ClientCreation {
            get {
                return ResourceManager.GetString("ReturnCode_0_ClientCreation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pedido criado.
        /// </summary>
        internal static string ReturnCode_1 {
            get {
                return ResourceManager.GetString("ReturnCode_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro na Validação do Pedido.
        /// </summary>
        internal static string ReturnCode_10 {
            get {
                return ResourceManager.GetString("ReturnCode_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro na Criação do Pedido.
        /// </summary>
        internal static string ReturnCode_11 {
            get {
                return ResourceManager.GetString("ReturnCode_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente já existe, não pode ser criado..
        /// </summary>
        internal static string ReturnCode_12 {
            get {
                return ResourceManager.GetString("ReturnCode_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CPE já existe, não pode ser criado..
        /// </summary>
        internal static string ReturnCode_13 {
            get {
                return ResourceManager.GetString("ReturnCode_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao Atualizar o Cliente..
        /// </summary>
        internal static string ReturnCode_14 {
            get {
                return ResourceManager.GetString("ReturnCode_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro na Criação da Morada..
        /// </summary>
        internal static string ReturnCode_15 {
            get {
                return ResourceManager.GetString("ReturnCode_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente sem Moradas..
        /// </summary>
        internal static string ReturnCode_16 {
            get {
                return ResourceManager.GetString("ReturnCode_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pedido de Criação Cliente.
        /// </summary>
        internal static string ReturnCode_17 {
            get {
                return ResourceManager.GetString("ReturnCode_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados inseridos. Cliente não existe, verifique se existem falhas..
        /// </summary>
        internal static string ReturnCode_18 {
            get {
                return ResourceManager.GetString("ReturnCode_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados inseridos. CPE não existe, verifique se existem falhas ou se a Tarifa não corresponde..
        /// </summary>
        internal static string ReturnCode_19 {
            get {
                return ResourceManager.GetString("ReturnCode_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Vários CPE&apos;s afetados.
        /// </summary>
        internal static string ReturnCode_2 {
            get {
                return ResourceManager.GetString("ReturnCode_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados inseridos. Vários clientes encontrados..
        /// </summary>
        internal static string ReturnCode_20 {
            get {
                return ResourceManager.GetString("ReturnCode_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Existe um CUI igual para o cliente.
        /// </summary>
        internal static string ReturnCode_3 {
            get {
                return ResourceManager.GetString("ReturnCode_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CPE Inexistente.
        /// </summary>
        internal static string ReturnCode_4 {
            get {
                return ResourceManager.GetString("ReturnCode_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro no Pedido.
        /// </summary>
        internal static string ReturnCode_5 {
            get {
                return ResourceManager.GetString("ReturnCode_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente Inexistente.
        /// </summary>
        internal static string ReturnCode_6 {
            get {
                return ResourceManager.GetString("ReturnCode_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cliente não Encontrado.
        /// </summary>
        internal static string ReturnCode_7 {
            get {
                return ResourceManager.GetString("ReturnCode_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro na Criação do CNW.
        /// </summary>
        internal static string ReturnCode_8 {
            get {
                return ResourceManager.GetString("ReturnCode_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao buscar o NIB..
        /// </summary>
        internal static string ReturnCode_9 {
            get {
                return ResourceManager.GetString("ReturnCode_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Venda.
        /// </summary>
        internal static string sale_euro {
            get {
                return ResourceManager.GetString("sale_euro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione.
        /// </summary>
        internal static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione Morada.
        /// </summary>
        internal static string selectAddress {
            get {
                return ResourceManager.GetString("selectAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione o Prédio.
        /// </summary>
        internal static string selectBuilding {
            get {
                return ResourceManager.GetString("selectBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione o Código Postal.
        /// </summary>
        internal static string selectPostCode {
            get {
                return ResourceManager.GetString("selectPostCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ADICIONAR um novo registo.
        /// </summary>
        internal static string selectToNew {
            get {
                return ResourceManager.GetString("selectToNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione um dos contratos.
        /// </summary>
        internal static string select_a_contract {
            get {
                return ResourceManager.GetString("select_a_contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione os dados.
        /// </summary>
        internal static string select_data {
            get {
                return ResourceManager.GetString("select_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Documentos.
        /// </summary>
        internal static string select_documents {
            get {
                return ResourceManager.GetString("select_documents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar a Fatura Para Cobrar.
        /// </summary>
        internal static string select_for_collection {
            get {
                return ResourceManager.GetString("select_for_collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar a Língua Preferencial do Cliente.
        /// </summary>
        internal static string select_language {
            get {
                return ResourceManager.GetString("select_language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviar.
        /// </summary>
        internal static string send {
            get {
                return ResourceManager.GetString("send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &apos;Enviar Leitura&apos;.
        /// </summary>
        internal static string SendRead {
            get {
                return ResourceManager.GetString("SendRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data de Envio.
        /// </summary>
        internal static string send_date {
            get {
                return ResourceManager.GetString("send_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviar Mensagem.
        /// </summary>
        internal static string send_message {
            get {
                return ResourceManager.GetString("send_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A mostrar itens {0} a {1} de {2}.
        /// </summary>
        internal static string showingOfItems {
            get {
                return ResourceManager.GetString("showingOfItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Iniciar Sessão.
        /// </summary>
        internal static string sign_in {
            get {
                return ResourceManager.GetString("sign_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Monofásico.
        /// </summary>
        internal static string singlePhase {
            get {
                return ResourceManager.GetString("singlePhase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SIPS.
        /// </summary>
        internal static string sipsData {
            get {
                return ResourceManager.GetString("sipsData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sit. AC/D Contra....
        /// </summary>
        internal static string sit_ac_d_contra {
            get {
                return ResourceManager.GetString("sit_ac_d_contra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Principal Fonte Energética.
        /// </summary>
        internal static string source {
            get {
                return ResourceManager.GetString("source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Periodo Especial.
        /// </summary>
        internal static string special_period {
            get {
                return ResourceManager.GetString("special_period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Leitura Especial.
        /// </summary>
        internal static string special_read_date {
            get {
                return ResourceManager.GetString("special_read_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Início.
        /// </summary>
        internal static string starting_date {
            get {
                return ResourceManager.GetString("starting_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data de Início dos Consumos.
        /// </summary>
        internal static string start_date {
            get {
                return ResourceManager.GetString("start_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Estado.
        /// </summary>
        internal static string state {
            get {
                return ResourceManager.GetString("state", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Estado.
        /// </summary>
        internal static string StatusDate {
            get {
                return ResourceManager.GetString("StatusDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Rua.
        /// </summary>
        internal static string street {
            get {
                return ResourceManager.GetString("street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Submeter Fatura para Cobrança.
        /// </summary>
        internal static string submit_collection {
            get {
                return ResourceManager.GetString("submit_collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Palavra-chave alterada com sucesso. Clique no botão &quot;Aceder à página inicial&quot; para fazer o login.
        /// </summary>
        internal static string suc_change_password {
            get {
                return ResourceManager.GetString("suc_change_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mensagem enviada com sucesso!.
        /// </summary>
        internal static string suc_send_message {
            get {
                return ResourceManager.GetString("suc_send_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Leituras enviadas com sucesso!.
        /// </summary>
        internal static string suc_send_readings {
            get {
                return ResourceManager.GetString("suc_send_readings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data fim fornecimento.
        /// </summary>
        internal static string supplying_end_date {
            get {
                return ResourceManager.GetString("supplying_end_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data início fornecimento.
        /// </summary>
        internal static string supplying_start_date {
            get {
                return ResourceManager.GetString("supplying_start_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Unidade de fornecimento.
        /// </summary>
        internal static string supplying_unit_code {
            get {
                return ResourceManager.GetString("supplying_unit_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nível de Tensão.
        /// </summary>
        internal static string SupplyVoltageType {
            get {
                return ResourceManager.GetString("SupplyVoltageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alta Tensão.
        /// </summary>
        internal static string SuppVoltType_High {
            get {
                return ResourceManager.GetString("SuppVoltType_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Baixa Tensão.
        /// </summary>
        internal static string SuppVoltType_Low {
            get {
                return ResourceManager.GetString("SuppVoltType_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Média Tensão.
        /// </summary>
        internal static string SuppVoltType_Middle {
            get {
                return ResourceManager.GetString("SuppVoltType_Middle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Muito Alta Tensão.
        /// </summary>
        internal static string SuppVoltType_VHigh {
            get {
                return ResourceManager.GetString("SuppVoltType_VHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tarifa.
        /// </summary>
        internal static string tariff {
            get {
                return ResourceManager.GetString("tariff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Profissões Liberais.
        /// </summary>
        internal static string tarifftype {
            get {
                return ResourceManager.GetString("tarifftype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Regulada.
        /// </summary>
        internal static string tariff_type_n {
            get {
                return ResourceManager.GetString("tariff_type_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mercado.
        /// </summary>
        internal static string tariff_type_s {
            get {
                return ResourceManager.GetString("tariff_type_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nivel De Tensão.
        /// </summary>
        internal static string tensionLevelTitle_EL {
            get {
                return ResourceManager.GetString("tensionLevelTitle_EL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nivel Pressão.
        /// </summary>
        internal static string tensionLevelTitle_GN {
            get {
                return ResourceManager.GetString("tensionLevelTitle_GN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Trifásico.
        /// </summary>
        internal static string threePhase {
            get {
                return ResourceManager.GetString("threePhase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Condições do pagamento bancário.
        /// </summary>
        internal static string tit_cont_banc {
            get {
                return ResourceManager.GetString("tit_cont_banc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tratado.
        /// </summary>
        internal static string Treated {
            get {
                return ResourceManager.GetString("Treated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo.
        /// </summary>
        internal static string type {
            get {
                return ResourceManager.GetString("type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Em Construção.
        /// </summary>
        internal static string under_construction {
            get {
                return ResourceManager.GetString("under_construction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Guardar.
        /// </summary>
        internal static string update {
            get {
                return ResourceManager.GetString("update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Guardar CPE.
        /// </summary>
        internal static string update_CPE {
            get {
                return ResourceManager.GetString("update_CPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Utilizador.
        /// </summary>
        internal static string userid {
            get {
                return ResourceManager.GetString("userid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor.
        /// </summary>
        internal static string value {
            get {
                return ResourceManager.GetString("value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Lançamento.
        /// </summary>
        internal static string value_date {
            get {
                return ResourceManager.GetString("value_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor (€).
        /// </summary>
        internal static string value_euro {
            get {
                return ResourceManager.GetString("value_euro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor Pendente (€).
        /// </summary>
        internal static string value_pend_euro {
            get {
                return ResourceManager.GetString("value_pend_euro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número de Contribuinte.
        /// </summary>
        internal static string vat_number {
            get {
                return ResourceManager.GetString("vat_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data de Vencimento.
        /// </summary>
        internal static string venc_date {
            get {
                return ResourceManager.GetString("venc_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Crédito Vencido.
        /// </summary>
        internal static string ven_credit {
            get {
                return ResourceManager.GetString("ven_credit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ver Faturas.
        /// </summary>
        internal static string view_invoices {
            get {
                return ResourceManager.GetString("view_invoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Código do Nível de Tensão.
        /// </summary>
        internal static string voltage_code {
            get {
                return ResourceManager.GetString("voltage_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SEMANAL.
        /// </summary>
        internal static string weekly {
            get {
                return ResourceManager.GetString("weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SEMANAL OPCIONAL.
        /// </summary>
        internal static string weeklyOptional {
            get {
                return ResourceManager.GetString("weeklyOptional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SEMANAL OPCIONAL SEM FÉRIAS.
        /// </summary>
        internal static string weeklyOptionalWithoutHolidays {
            get {
                return ResourceManager.GetString("weeklyOptionalWithoutHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SEMANAL SEM FÉRIAS.
        /// </summary>
        internal static string weeklyWithoutHolidays {
            get {
                return ResourceManager.GetString("weeklyWithoutHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bem Vindo.
        /// </summary>
        internal static string welcome {
            get {
                return ResourceManager.GetString("welcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a onde.
        /// </summary>
        internal static string where {
            get {
                return ResourceManager.GetString("where", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sem Informação.
        /// </summary>
        internal static string without_info {
            get {
                return ResourceManager.GetString("without_info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Utilizador não registado. Crie uma conta. Quando o mesmo estiver criado entre em contacto com o seu agente a dar os necessários acessos ao Portal..
        /// </summary>
        internal static string wrong_login {
            get {
                return ResourceManager.GetString("wrong_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Utilizador não possui contratos. Crie uma conta ou por favor solicite mais cartões ao seu agente..
        /// </summary>
        internal static string wrong_login_contracts {
            get {
                return ResourceManager.GetString("wrong_login_contracts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ano.
        /// </summary>
        internal static string year {
            get {
                return ResourceManager.GetString("year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sim.
        /// </summary>
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Perdido?.
        /// </summary>
        internal static string you_are_lost {
            get {
                return ResourceManager.GetString("you_are_lost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Eletricidade.
        /// </summary>
        internal static string _electricity {
            get {
                return ResourceManager.GetString("_electricity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Gás Natural.
        /// </summary>
        internal static string _natural_gas {
            get {
                return ResourceManager.GetString("_natural_gas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Propano.
        /// </summary>
        internal static string _propane_gas {
            get {
                return ResourceManager.GetString("_propane_gas", resourceCulture);
            }
        }
    }
}
