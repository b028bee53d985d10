using System.Collections.Generic;

namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// A multi-contract (bare number) with its client and billing data and its legs, EL first.
    /// </summary>
    public class MultiCommContractBean
    {
        public string MultiContractNumber { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ClientAddress { get; set; }
        public string ClientVAT { get; set; }
        public string ClientEmail { get; set; }
        public string ClientPhone { get; set; }
        public string CorrespondenceAddress { get; set; }
        public string ElectronicInvoice { get; set; }
        public string PaymentMethodCode { get; set; }
        public string NIB { get; set; }
        public List<ContractsBean> ContractELAndGN { get; set; }
    }
}
