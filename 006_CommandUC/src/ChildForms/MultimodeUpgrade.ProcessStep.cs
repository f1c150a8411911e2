namespace CommandUC.ChildForms
{
    public partial class MultimodeUpgrade
    {
        /// <summary>
        /// The steps of the window's MCU upgrade over the serial port, in the order they run
        /// (NONE/IDLE: not running; ERROR: stopped).
        /// </summary>
        private enum ProcessStep
        {
            NONE,
            IDLE,
            WAKEUP,
            WAITFORATE0,
            CHK,
            MCUV,
            TVBSMODE1,
            CSUB,
            ENDUPDATE,
            WAITFORBINFILE,
            DOWNLOADFILE,
            UPDATE,
            RUN,
            REOPEN,
            TVBS,
            ERROR,
        }
    }
}
