/*
 * Maps device model names to four-character project codes. Each member carries its code twice, in
 * Description and in Display Name, and its Display Order equals its integer value. Values run from
 * 1 to 28 without gaps, and every code is different. No member has value 0, so
 * default(EnmProjectModel) or an unset field holds a value with no name. Codes are not sorted by
 * value, so a code cannot be worked out from the number; for example GV650C is value 14 but has
 * code 8030.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmProjectModel
    {
        [Description("8001")]
        [Display(Name = "8001", Order = 1)]
        GV501LG  = 1,
        [Description("8101")]
        [Display(Name = "8101", Order = 2)]
        CV200  = 2,
        [Description("8201")]
        [Display(Name = "8201", Order = 3)]
        GB130MG  = 3,
        [Description("8301")]
        [Display(Name = "8301", Order = 4)]
        GV58CEU = 4,
        [Description("B011")]
        [Display(Name = "B011", Order = 5)]
        YCM02 = 5,
        [Description("B021")]
        [Display(Name = "B021", Order = 6)]
        SC205C = 6,
        [Description("C011")]
        [Display(Name = "C011", Order = 7)]
        MECGL500 = 7,
        [Description("C021")]
        [Display(Name = "C021", Order = 8)]
        GP100MNA = 8,
        [Description("D011")]
        [Display(Name = "D011", Order = 9)]
        SC50C = 9,
        [Description("D021")]
        [Display(Name = "D021", Order = 10)]
        SC100C = 10,
        [Description("A011")]
        [Display(Name = "A011", Order = 11)]
        WR201LG = 11,
        [Description("8202")]
        [Display(Name = "8202", Order = 12)]
        GV50CNA = 12,
        [Description("C031")]
        [Display(Name = "C031", Order = 13)]
        GL601CEU = 13,
        [Description("8030")]
        [Display(Name = "8030", Order = 14)]
        GV650C = 14,
        [Description("C012")]
        [Display(Name = "C012", Order = 15)]
        MECGL600 = 15,
        [Description("C013")]
        [Display(Name = "C013", Order = 16)]
        MECGL700 = 16,
        [Description("8302")]
        [Display(Name = "8302", Order = 17)]
        GV50CEU = 17,
        [Description("8303")]
        [Display(Name = "8303", Order = 18)]
        GB100CG = 18,
        [Description("8304")]
        [Display(Name = "8304", Order = 19)]
        GV58CG = 19,
        /// <summary>
        /// FrameworkIoT and DEMO take codes 0001 and 0002 even though their values are 20 and 21.
        /// </summary>
        [Description("0001")]
        [Display(Name = "0001", Order = 20)]
        FrameworkIoT = 20,
        [Description("0002")]
        [Display(Name = "0002", Order = 21)]
        DEMO = 21,
        [Description("8203")]
        [Display(Name = "8203", Order = 22)]
        GV500CNA = 22,
        [Description("B031")]
        [Display(Name = "B031", Order = 23)]
        EGWSD1001 = 23,
        [Description("C301")]
        [Display(Name = "C301", Order = 24)]
        GL533CG = 24,
        [Description("8204")]
        [Display(Name = "8204", Order = 25)]
        GV50CNAB = 25,
        [Description("8041")]
        [Display(Name = "8041", Order = 26)]
        GB105CEU = 26,
         [Description("C032")]
        [Display(Name = "C032", Order = 27)]
        GL51CG = 27,
        /// <summary>
        /// Last member, with value and Order both 28. A new entry should use value and Order 29 so
        /// the two stay equal, and should take a code not already used above.
        /// </summary>
        [Description("8042")]
        [Display(Name = "8042", Order = 28)]
        GS200CEU = 28
    }
}
