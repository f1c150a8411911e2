/*
 * Carries setting values between the QSS page and the APN, BSS and NET pages as plain property
 * bags with no logic or validation, and no model references another. QSSModel holds the fields of
 * the other three under mostly the same names, with Port where BSSModel has Server_Port and with
 * no Server_ID.
 */
namespace CommandUC.Models
{
    /// <summary>
    /// The QSS page's values handed to the APN page.
    /// </summary>
    public class APNModel
    {
        public string Apn { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Authentication { get; set; }
    }

    /// <summary>
    /// The QSS page's values handed to the BSS page.
    /// </summary>
    public class BSSModel
    {
        public string Server_ID { get; set; }
        public string Transmission_Mode { get; set; }
        public string IP_Address { get; set; }
        public string Connection_Mode { get; set; }
        /// <summary>
        /// Numeric values are decimal, the type of NumericUpDown.Value, so they can be assigned to
        /// or from such a control without conversion.
        /// </summary>
        public decimal Server_Port { get; set; }
        public decimal Stay_Time { get; set; }
        /// <summary>
        /// Each switch goes with the Hour and Minute pair of the same suffix: none for the first,
        /// then 2 and 3.
        /// </summary>
        public bool Connection_Time_Switch { get; set; }
        public bool Connection_Time_Switch2 { get; set; }
        public bool Connection_Time_Switch3 { get; set; }
        public decimal Hour { get; set; }
        public decimal Minute { get; set; }
        public decimal Hour2 { get; set; }
        public decimal Minute2 { get; set; }
        public decimal Hour3 { get; set; }
        public decimal Minute3 { get; set; }
        public bool Auto { get; set; }
        public bool Fixed_Port_Checked { get; set; }
        public decimal Fixed_Port { get; set; }
    }

    /// <summary>
    /// The QSS page's values handed to the NET page.
    /// </summary>
    public class NETModel
    {
        public string RAT_Selection { get; set; }
        public string LTE_RAT { get; set; }
        public bool Manual_Network_Register { get; set; }
    }

    /// <summary>
    /// Values the APN, BSS and NET pages hand to the QSS page, which gathers all three.
    /// </summary>
    public class QSSModel
    {
        public string Apn { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Authentication { get; set; }
        public string IP_Address { get; set; }
        public decimal Port { get; set; }
        public string Transmission_Mode { get; set; }
        public string Connection_Mode { get; set; }
        public decimal Stay_Time { get; set; }
        public bool Connection_Time_Switch { get; set; }
        public bool Connection_Time_Switch2 { get; set; }
        public bool Connection_Time_Switch3 { get; set; }
        public decimal Hour { get; set; }
        public decimal Minute { get; set; }
        public decimal Hour2 { get; set; }
        public decimal Minute2 { get; set; }
        public decimal Hour3 { get; set; }
        public decimal Minute3 { get; set; }
        public bool Auto { get; set; }
        public bool Fixed_Port_Checked { get; set; }
        public decimal Fixed_Port { get; set; }
        /// <summary>
        /// These three have no counterpart in APNModel, BSSModel or NETModel.
        /// </summary>
        public string Connection_Time_Randomness { get; set; }
        public string Server_Mode { get; set; }
        public decimal Connection_Interval { get; set; }
        public string RAT_Selection { get; set; }
        public string LTE_RAT { get; set; }
        /// <summary>
        /// A string here while NETModel.Manual_Network_Register is a bool, so copying between the
        /// two needs an explicit conversion.
        /// </summary>
        public string Manual_Network_Register { get; set; }
    }
}
