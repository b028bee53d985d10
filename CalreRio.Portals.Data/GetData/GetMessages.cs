/*
 * Lists the messages of a contract or multi-contract, passing the number through Db.Key, and maps
 * each row to a MessagesBean whose Type the query leaves unset.
 */
using CalreRio.Portals.Data.DataTypes;
using System.Collections.Generic;

namespace CalreRio.Portals.Data.GetData
{
    public static class GetMessages
    {
        /// <summary>
        /// The messages of a contract or multi-contract ("mc|" + number or bare), newest first.
        /// </summary>
        public static List<MessagesBean> GetMessagesByContractID_Clients(string contractNumber)
        {
            // message_id breaks ties between messages of the same date. message_id and
            // message_date must not be NULL, because .Value throws on null.
            return Db.Query(
                "SELECT message_id, message_date, type_id, treated, text FROM messages " +
                "WHERE contract_no = @contract ORDER BY message_date DESC, message_id DESC",
                r => new MessagesBean
                {
                    MessageID = Db.Int(r["message_id"]).Value,
                    MessageDate = Db.Date(r["message_date"]).Value,
                    TypeId = Db.Text(r["type_id"]),
                    Treated = Db.Text(r["treated"]),
                    Text = Db.Text(r["text"])
                },
                "@contract", Db.Key(contractNumber));
        }
    }
}
