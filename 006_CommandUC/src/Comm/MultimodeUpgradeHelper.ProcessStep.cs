namespace CommandUC.Comm
{
    public partial class MultimodeUpgradeHelper
    {
        /// <summary>
        /// The steps of this helper's upgrade over the serial port or BLE, in the order they run
        /// (Empty: not started; FailOrCancel: stopped).
        /// </summary>
        private enum ProcessStep
        {
            Empty,
            WakeUp,
            ChkEdition,
            F3ChkDevice,
            ChkMcuVer,
            ReadMcuVer,
            CheckSubEdition,
            ChkUpgradeFileSupport,
            GiveSize,
            Transmitting,
            BeginToUpgrade,
            ChkStartApp,
            ReopenUart,
            MonitorNetwork,
            WaitForNetwork,
            FailOrCancel,
        }
    }
}
