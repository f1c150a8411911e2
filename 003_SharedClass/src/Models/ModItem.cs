/*
 * Two plain data holders. ModItem describes a named value with a standby name and value, a type
 * and two level numbers. ModItemOrder pairs a name and value with five ordering keys.
 */
using System;


namespace SharedClass.Models
{
    public class ModItem
    {
        public int Id { get; set; }
        public int Index { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string StandbyValue { get; set; }
        public string StandbyName { get; set; }
        public string Type { get; set; }
        public int Level { get; set; }
        public int LevelChild { get; set; }
        /// <summary>
        /// Untyped slot for any object a caller wants to attach to the item.
        /// </summary>
        public object Tag { get; set; }

    }

    public class ModItemOrder
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string StandbyName { get; set; }
        public int Order1 { get; set; }
        public int Order2 { get; set; }
        public int Order3 { get; set; }
        public int Order4 { get; set; }
        public int Order5 { get; set; }
    }
}
