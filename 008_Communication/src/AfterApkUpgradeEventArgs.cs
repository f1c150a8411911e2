/*
 * Carries one upgrade progress report from the code that raises it to its handlers: the current
 * step, a tip text, an error text, and a progress maximum and value.
 */
using System;


namespace Communication
{
    public class AfterApkUpgradeEventArgs : EventArgs
    {
        private Upgrade_Step upgrade_step;
        private string tip_message;
        private string error_message;
        /// <summary>
        /// Both progress fields start at zero and are stored exactly as given. No setter checks
        /// that the value lies between zero and the maximum, so a handler that scales a progress
        /// bar must guard against a zero maximum.
        /// </summary>
        private int progress_maximum;
        private int progress_value;

        /// <summary>
        /// Gets or sets the upgrade step.
        /// </summary>
        /// <value>The upgrade step.</value>
        public Upgrade_Step UpgradeStep
        {
            get
            {
                return upgrade_step;
            }
            set
            {
                upgrade_step = value;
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
