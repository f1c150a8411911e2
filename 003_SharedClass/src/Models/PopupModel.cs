/*
 * Describes one popup entry: its id, title, link, optional date and link type.
 */
using SharedClass.Enums;
using System;

namespace SharedClass.Models
{
    public class PopupModel
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
        public DateTime? Date { get; set; }
        public EnmLinkType Type { get; set; }
    }
}
