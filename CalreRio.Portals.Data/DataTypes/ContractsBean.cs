using System;

namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// A contract with its client's data. In a client's contract list a multi-contract appears as
    /// ContractNumber "mc|" + its number, with CommercializationTypeCode its legs' codes ("EL+GN").
    /// </summary>
    public class ContractsBean
    {
        public string ContractNumber { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ClientAddress { get; set; }
        public string ClientVAT { get; set; }
        public string ClientEmail { get; set; }
        public string ClientPhone { get; set; }
        /// <summary>EL, GN, GP or ELES.</summary>
        public string CommercializationTypeCode { get; set; }
        /// <summary>1 active.</summary>
        public int? State { get; set; }
        public DateTime? InitialTime { get; set; }
        public string SupplyAddress { get; set; }
        /// <summary>CPE (EL, ELES), CUI (GN) or place of consumption (GP).</summary>
        public string NLocalConsCPE { get; set; }
        public string MeterSerialNumber { get; set; }
        public string CorrespondenceAddress { get; set; }
        /// <summary>"1" yes, "0" no.</summary>
        public string ElectronicInvoice { get; set; }
        public string PaymentMethodCode { get; set; }
        public string NIB { get; set; }
        public string Tariff { get; set; }
        /// <summary>0 normal, 1 social.</summary>
        public int? TariffType { get; set; }
        /// <summary>0 to 5.</summary>
        public int? CycleType { get; set; }
        public string VoltageCode { get; set; }
        public string ContractedOutput { get; set; }
        public string PressureCode { get; set; }
        public string ConsumptionProfile { get; set; }
        /// <summary>"4", "5" and "6" take no readings from the client.</summary>
        public string CommunicationType { get; set; }
        public string CommunicationTypeDesc { get; set; }
        public string NATTarifDescription { get; set; }
        public bool Autoconsumption { get; set; }
        public bool ElectricMobility { get; set; }

        /// <summary>ELES power per period P1 to P6 in kW, pt-PT with four decimals ("4,6000").</summary>
        public string Energy1ContractedOuput { get; set; }
        public string Energy2ContractedOuput { get; set; }
        public string Energy3ContractedOuput { get; set; }
        public string Energy4ContractedOuput { get; set; }
        public string Energy5ContractedOuput { get; set; }
        public string Energy6ContractedOuput { get; set; }

        /// <summary>
        /// The meter's registers (read codes) and their readings at the contract's start, in the
        /// current culture.
        /// </summary>
        public string Energy1StartReadingType { get; set; }
        public string Energy1StartReading { get; set; }
        public string Energy2StartReadingType { get; set; }
        public string Energy2StartReading { get; set; }
        public string Energy3StartReadingType { get; set; }
        public string Energy3StartReading { get; set; }
        public string Energy4StartReadingType { get; set; }
        public string Energy4StartReading { get; set; }
        public string Energy5StartReadingType { get; set; }
        public string Energy5StartReading { get; set; }
        public string Energy6StartReadingType { get; set; }
        public string Energy6StartReading { get; set; }
    }
}
