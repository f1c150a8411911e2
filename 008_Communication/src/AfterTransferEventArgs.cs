/*
 * Carries one transfer progress report to handlers: the current transfer step, a tip text, an
 * error text, and a progress maximum and value.
 */
using System;

namespace Communication
{
    public class AfterTransferEventArgs : EventArgs
    {
        private Transfer_Step transfer_step;
        private string tip_message;
        private string error_message;
        /// <summary>
        /// Both progress fields start at zero and are stored as given. Nothing here keeps the value
        /// within the maximum, so a handler that divides the value by the maximum must first guard
        /// against a zero maximum.
        /// </summary>
        private int progress_maximum;
        private int progress_value;
        /// <summary>
        /// Gets or sets the transfer step.
        /// </summary>
        /// <value>The transfer step.</value>
        public Transfer_Step TransferStep
        {
            get
            {
                return transfer_step;
            }
            set
            {
                transfer_step = value;
            }
        }

        public string Tip_Message
        {
            get
            {
                return tip_message;
            }
            set
            {
                tip_message = value;
            }
        }

        public string Error_Message
        {
            get
            {
                return error_message;
            }
            set
            {
                error_message = value;
            }
        }

        public int Progress_Maximum
        {
            get
            {
                return progress_maximum;
            }
            set
            {
                progress_maximum = value;
            }
        }

        public int Progress_Value
        {
            get
            {
                return progress_value;
            }
            set
            {
                progress_value = value;
            }
        }
    }
}
