/*
 * Reads a client's contracts and multi-contracts from the contracts, multi_contracts and clients
 * tables. Every single-contract query shares ContractSelect and MapContract, so the columns joined
 * there must stay in step with the names MapContract reads. GetContractsByClientID lists the
 * stand-alone contracts, then adds one reduced entry for each multi-contract, keyed "mc|" +
 * number. GetContractByMultiContractID takes the bare number and loads the legs only after the
 * owner check passes. Outputs and start readings become strings in set cultures, because pages
 * parse them back.
 */
using CalreRio.Portals.Data.DataTypes;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace CalreRio.Portals.Data.GetData
{
    public static class GetContractsInfo
    {
        /// <summary>
        /// Takes every contract column (k.*) plus the client's name, address, VAT, email and phone.
        /// Callers append a WHERE clause, so the trailing space is needed.
        /// </summary>
        private const string ContractSelect =
            "SELECT k.*, c.name, c.address, c.vat, c.email, c.phone FROM contracts k " +
            "JOIN clients c ON c.client_id = k.client_id ";

        /// <summary>
        /// A fixed pt-PT culture gives a comma decimal separator whatever the thread's culture is,
        /// so 4.6 becomes "4,6000".
        /// </summary>
        private static readonly CultureInfo Portuguese = new CultureInfo("pt-PT");

        /// <summary>
        /// The client's contracts outside multi-contracts, then each multi-contract as
        /// ContractNumber "mc|" + its number.
        /// </summary>
        public static List<ContractsBean> GetContractsByClientID(string clientID)
        {
            // Only contracts with no multi_contract_no are listed here. Legs of multi-contracts
            // are represented instead by the "mc|" entries appended below.
            List<ContractsBean> contracts = Db.Query(
                ContractSelect + "WHERE k.client_id = @client AND k.multi_contract_no IS NULL ORDER BY k.contract_no",
                MapContract,
                "@client", clientID);

            // group_concat runs over a subquery ordered by type_code and joins each
            // multi-contract's leg codes with '+', so legs GN and EL give "EL+GN". A
            // multi-contract with no legs yields NULL, which is mapped to an empty string. These
            // entries set only ContractNumber, ClientID and CommercializationTypeCode.
            contracts.AddRange(Db.Query(
                "SELECT m.multi_contract_no, (SELECT group_concat(type_code, '+') FROM (SELECT type_code FROM contracts " +
                "WHERE multi_contract_no = m.multi_contract_no ORDER BY type_code)) AS type_codes " +
                "FROM multi_contracts m WHERE m.client_id = @client ORDER BY m.multi_contract_no",
                r => new ContractsBean
                {
                    ContractNumber = "mc|" + Db.Text(r["multi_contract_no"]),
                    ClientID = clientID,
                    CommercializationTypeCode = Db.Text(r["type_codes"]) ?? string.Empty
                },
                "@client", clientID));

            return contracts;
        }

        /// <summary>
        /// The contract (a multi-contract's leg included), or null when it is not the client's.
        /// </summary>
        public static ContractsBean GetContractByContractIDAndClientID(string clientID, string contractNumber)
        {
            // Both the contract number and the client must match. Nothing tests multi_contract_no,
            // so a multi-contract's leg is returned as well. The result is null when no row
            // matches.
            return Db.Query(
                ContractSelect + "WHERE k.contract_no = @contract AND k.client_id = @client",
                MapContract,
                "@contract", contractNumber, "@client", clientID).FirstOrDefault();
        }

        /// <summary>
        /// The multi-contract by its bare number with its legs, EL first, or null when it is not
        /// the client's.
        /// </summary>
        public static MultiCommContractBean GetContractByMultiContractID(string clientID, string multiContractNumber)
        {
            // The number and the client must both match. The client columns come from the clients
            // join, and the billing fields come from multi_contracts.
            MultiCommContractBean multiContract = Db.Query(
                "SELECT m.*, c.name, c.address, c.vat, c.email, c.phone FROM multi_contracts m " +
                "JOIN clients c ON c.client_id = m.client_id WHERE m.multi_contract_no = @number AND m.client_id = @client",
                r => new MultiCommContractBean
                {
                    MultiContractNumber = Db.Text(r["multi_contract_no"]),
                    ClientID = Db.Text(r["client_id"]),
                    ClientName = Db.Text(r["name"]),
                    ClientAddress = Db.Text(r["address"]),
                    ClientVAT = Db.Text(r["vat"]),
                    ClientEmail = Db.Text(r["email"]),
                    ClientPhone = Db.Text(r["phone"]),
                    CorrespondenceAddress = Db.Text(r["correspondence_address"]),
                    ElectronicInvoice = Db.Text(r["electronic_invoice"]),
                    PaymentMethodCode = Db.Text(r["payment_method_code"]),
                    NIB = Db.Text(r["nib"])
                },
                "@number", multiContractNumber, "@client", clientID).FirstOrDefault();

            // Legs are loaded only when the owner check above found a row. Otherwise the method
            // returns null, and ContractELAndGN is never set.
            if (multiContract != null)
            {
                // Ordering by type_code puts EL before ELES, GN and GP, which keeps EL first. Legs
                // are matched by number alone, because ownership was checked above.
                multiContract.ContractELAndGN = Db.Query(
                    ContractSelect + "WHERE k.multi_contract_no = @number ORDER BY k.type_code",
                    MapContract,
                    "@number", multiContractNumber);
            }

            return multiContract;
        }

        /// <summary>
        /// Maps one ContractSelect row. State, TariffType and CycleType stay null when their
        /// columns are NULL. Autoconsumption and ElectricMobility are true only for the value 1,
        /// and NULL or any other value gives false. initial_date is parsed from text in the
        /// invariant culture.
        /// </summary>
        private static ContractsBean MapContract(IDataRecord r)
        {
            return new ContractsBean
            {
                ContractNumber = Db.Text(r["contract_no"]),
                ClientID = Db.Text(r["client_id"]),
                ClientName = Db.Text(r["name"]),
                ClientAddress = Db.Text(r["address"]),
                ClientVAT = Db.Text(r["vat"]),
                ClientEmail = Db.Text(r["email"]),
                ClientPhone = Db.Text(r["phone"]),
                CommercializationTypeCode = Db.Text(r["type_code"]),
                State = Db.Int(r["state"]),
                InitialTime = Db.Date(r["initial_date"]),
                SupplyAddress = Db.Text(r["supply_address"]),
                NLocalConsCPE = Db.Text(r["cpe"]),
                MeterSerialNumber = Db.Text(r["meter_serial"]),
                CorrespondenceAddress = Db.Text(r["correspondence_address"]),
                ElectronicInvoice = Db.Text(r["electronic_invoice"]),
                PaymentMethodCode = Db.Text(r["payment_method_code"]),
                NIB = Db.Text(r["nib"]),
                Tariff = Db.Text(r["tariff"]),
                TariffType = Db.Int(r["tariff_type"]),
                CycleType = Db.Int(r["cycle_type"]),
                VoltageCode = Db.Text(r["voltage_code"]),
                ContractedOutput = Db.Text(r["contracted_output"]),
                PressureCode = Db.Text(r["pressure_code"]),
                ConsumptionProfile = Db.Text(r["consumption_profile"]),
                CommunicationType = Db.Text(r["communication_type"]),
                CommunicationTypeDesc = Db.Text(r["communication_type_desc"]),
                NATTarifDescription = Db.Text(r["nat_tariff_description"]),
                Autoconsumption = Db.Int(r["autoconsumption"]) == 1,
                ElectricMobility = Db.Int(r["electric_mobility"]) == 1,
                Energy1ContractedOuput = Output(r["energy1_output"]),
                Energy2ContractedOuput = Output(r["energy2_output"]),
                Energy3ContractedOuput = Output(r["energy3_output"]),
                Energy4ContractedOuput = Output(r["energy4_output"]),
                Energy5ContractedOuput = Output(r["energy5_output"]),
                Energy6ContractedOuput = Output(r["energy6_output"]),
                Energy1StartReadingType = Db.Text(r["start_read_type1"]),
                Energy1StartReading = StartReading(r["start_read1"]),
                Energy2StartReadingType = Db.Text(r["start_read_type2"]),
                Energy2StartReading = StartReading(r["start_read2"]),
                Energy3StartReadingType = Db.Text(r["start_read_type3"]),
                Energy3StartReading = StartReading(r["start_read3"]),
                Energy4StartReadingType = Db.Text(r["start_read_type4"]),
                Energy4StartReading = StartReading(r["start_read4"]),
                Energy5StartReadingType = Db.Text(r["start_read_type5"]),
                Energy5StartReading = StartReading(r["start_read5"]),
                Energy6StartReadingType = Db.Text(r["start_read_type6"]),
                Energy6StartReading = StartReading(r["start_read6"])
            };
        }

        /// <summary>
        /// The Contract page parses these with pt-PT and keeps six characters: "4,6000".
        /// </summary>
        private static string Output(object value)
        {
            // Null stays null. Otherwise the value gets four decimals and a comma, so 4.6 gives
            // "4,6000" and 10.25 gives "10,2500".
            return Db.Number(value)?.ToString("0.0000", Portuguese);
        }

        /// <summary>
        /// The Readings page parses these in the thread's culture.
        /// </summary>
        private static string StartReading(object value)
        {
            // No fixed format is used, so the thread's culture decides: 1234.5 is written "1234,5"
            // under pt-PT and "1234.5" under en-US. The writer and the page that parses it must
            // share that culture.
            return Db.Number(value)?.ToString(CultureInfo.CurrentCulture);
        }
    }
}
