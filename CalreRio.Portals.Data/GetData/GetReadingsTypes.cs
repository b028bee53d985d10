/*
 * Lists the registers a contract can read: the reading types of its type code whose read code
 * appears in one of the contract's six start-read columns, in the types' sort order.
 */
using CalreRio.Portals.Data.DataTypes;
using System.Collections.Generic;

namespace CalreRio.Portals.Data.GetData
{
    public static class GetReadingsTypes
    {
        /// <summary>
        /// The contract's registers (its start reading types) among those of its type code.
        /// </summary>
        public static List<ReadingsTypeBean> GetReadingsTypesByContractID(string contractNumber, string typeCode)
        {
            // The join matches contracts on the contract number alone, so an unknown contract
            // gives an empty list, and a start-read code that has no row under this type code is
            // left out.
            return Db.Query(
                "SELECT t.read_code, t.description FROM reading_types t JOIN contracts k ON k.contract_no = @contract " +
                "WHERE t.type_code = @type AND t.read_code IN (k.start_read_type1, k.start_read_type2, " +
                "k.start_read_type3, k.start_read_type4, k.start_read_type5, k.start_read_type6) ORDER BY t.sort_order",
                r => new ReadingsTypeBean { ReadCode = Db.Text(r["read_code"]), Description = Db.Text(r["description"]) },
                "@contract", contractNumber, "@type", typeCode);
        }
    }
}
