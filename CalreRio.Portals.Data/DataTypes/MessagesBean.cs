/*
 * Holds one message of a contract as GetMessages reads it, which fills every property except Type.
 */
using System;

namespace CalreRio.Portals.Data.DataTypes
{
    public class MessagesBean
    {
        public int MessageID { get; set; }
        public DateTime MessageDate { get; set; }
        /// <summary>"2" complaint, "3" information.</summary>
        public string TypeId { get; set; }
        public string Type { get; set; }
        /// <summary>"0" no, "1" and "2" yes.</summary>
        public string Treated { get; set; }
        public string Text { get; set; }
    }
}
