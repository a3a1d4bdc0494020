/*
 * Plain data holder for a visitor record with creation and last-update audit fields.
 */
using System;
namespace Dorretor.Models
{
   public class master_visitor
    {
        public long id { get; set; }
        public string visitor_ic { get; set; }
        public string lastip { get; set; }
        public string last_user { get; set; }
        public DateTime last_update { get; set; }
        public string create_user { get; set; }
        /// <summary>
        /// The name is create_update, unlike create_date in the other models, so queries and
        /// serializers must use it as spelled.
        /// </summary>
        public DateTime create_update { get; set; }
    }
}
