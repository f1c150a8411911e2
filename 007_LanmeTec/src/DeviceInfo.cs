/*
 * Builds a window that lists a probe's identity and firmware details as rows of caption and value
 * labels, and lets the user export those rows to a text file. The constructor creates the designer
 * controls and shows an OpaqueLayer built from the owner form. It then runs Add_Label_Info, which
 * reads StaticParams.probe_obj.Dic_InfoType_Value and calls Add_Label_Pair once per row. Each row
 * advances the shared counter and records its displayed text in dic_infotype_infovalue, which
 * BTN_EXPORT_Click later writes out. Closing the form closes the layer and reactivates the owner.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using Communication;
using LanmeTec.Comm;
using LanmeTec.Comm.AutoSizeAdaptive;

namespace LanmeTec
{
    public class DeviceInfo : TForm
    {
        #region Define
        /// <summary>
        /// Number of rows added so far; it sets each row's vertical position. For example, the
        /// third row (counter 2) is placed at y = 50 + 2 * 28 = 106.
        /// </summary>
        private int counter = 0;
        private OpaqueLayer ol;
        private System.ComponentModel.IContainer components = null;
        private Button BTN_EXPORT;
        /// <summary>
        /// Maps each row caption to the text shown for it, for export. Dictionary.Add throws on a
        /// repeated key, so each caption may be added only once per form.
        /// </summary>
        private Dictionary<string, string> dic_infotype_infovalue = new Dictionary<string, string>();
        #endregion
        #region Form
        public DeviceInfo(Form owner, EnmCurrentSize defaultCurrentSizeType = EnmCurrentSize.CurrentSizeUnknown)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            Add_OpaqueLayer(owner);
            Add_Label_Info();

            BTN_EXPORT.Click += BTN_EXPORT_Click;
            // The owner is used here and in Add_OpaqueLayer, so a null owner would make
            // owner.Activate() throw when the form closes.
            FormClosed += (sender, e) => { Remove_OpaqueLayer(); owner.Activate(); };
            DeviceInfoAutoSizeHelpers.SetAutoSizeForm(this, defaultCurrentSizeType);
        }
        #endregion
        #region Function
        private void Add_Label_Info()
        {
            // Model comes from the login project name, not from the probe's data, so this row is
            // always present.
            Add_Label_Pair("Model", StaticParams.login_projectname);
            // Rows with an else branch always appear, and a missing value shows as "NA" through
            // Add_Label_Pair. Rows without an else branch, such as BLE MAC, appear only when the
            // probe reported that value.
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.DeviceTypeName))
            {
                Add_Label_Pair("Device Name", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.DeviceTypeName]);
            }
            else
            {
                Add_Label_Pair("Device Name", string.Empty);
            }

            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.SN))
            {
                Add_Label_Pair("SN", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN]);
            }
            else
            {
                Add_Label_Pair("SN", string.Empty);
            }

            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI))
            {
                Add_Label_Pair("IMEI", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI]);
            }
            else
            {
                Add_Label_Pair("IMEI", string.Empty);
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMSI))
            {
                Add_Label_Pair("IMSI", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMSI]);
            }
            else
            {
                Add_Label_Pair("IMSI", string.Empty);
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.ICCID))
            {
                Add_Label_Pair("ICCID", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.ICCID]);
            }
            else
            {
                Add_Label_Pair("ICCID", string.Empty);
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.BLEMACAddress))
            {
                Add_Label_Pair("BLE MAC", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.BLEMACAddress]);
            }
            Add_Label_Pair("Protocol Version", StaticParams.login_protocolver);
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.WifiHardVersion))
            {
                Add_Label_Pair("Platform Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.WifiHardVersion]);
            }
            // Hides the bootloader row for device types D011 and 8201. When the probe's
            // Device_Type is blank, UCStaticParams.device_obj.Device_Type is checked instead. For
            // example, a blank probe type with device_obj "8201" fails the last clause, so the row
            // is not added.
            if (StaticParams.probe_obj.Device_Type != "D011"
                && (!string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) || UCStaticParams.device_obj.Device_Type != "D011")
                && StaticParams.probe_obj.Device_Type != "8201"
                && (!string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) || UCStaticParams.device_obj.Device_Type != "8201"))
            {
                if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.BootloaderVer))
                {
                    Add_Label_Pair("Bootloader Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.BootloaderVer]);
                }
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.HardVersion))
            {
                Add_Label_Pair("Hardware Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.HardVersion]);
            }
            else
            {
                Add_Label_Pair("Hardware Version", string.Empty);
            }
            #region App&Modem&Platform Firmware
            // prefix is prepended to the app and modem versions, and bt_prefix to the BLE version.
            // A prefix taken from the BLE firmware string takes precedence over the project-name
            // fallback below.
            string prefix = string.Empty;
            string bt_prefix = string.Empty;
            string obd_version_value = string.Empty;
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.BLEFirmwareVersion))
            {
                obd_version_value = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.BLEFirmwareVersion];
            }
            if (!string.IsNullOrWhiteSpace(obd_version_value))
            {
                // For example, with project "GL601" and BLE version "GL601_V1.2", the split gives
                // ["GL601", "V1.2"]. The first part contains the project name, so prefix becomes
                // "GL601_". This Contains check is case-sensitive.
                string[] obd_versions = obd_version_value.Split('_');
                if (obd_versions.Length > 1)
                {
                    if (obd_versions[0].ToString().Contains(StaticParams.login_projectname))
                    {
                        prefix = obd_versions[0].ToString() + "_";
                    }
                }
            }

            string version_value = string.Empty;
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.AppVersion))
            {
                version_value = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.AppVersion];
            }

            // Fallback prefixes keyed on the upper-cased project name. GL601CEU must be tested
            // before GL601 because "GL601CEU" also contains "GL601". bt_prefix is set only in this
            // fallback, so it stays empty when prefix came from the BLE string, and also for
            // CV200.
            if (string.IsNullOrWhiteSpace(prefix))
            {
                if (StaticParams.login_projectname.ToUpper().Contains("MECGL500"))
                {
                    prefix = "MECGL500M_";
                    bt_prefix = "MECGL500M_BT_";
                }
                else if (StaticParams.login_projectname.ToUpper().Contains("YCM02"))
                {
                    prefix = "YCM02_";
                    bt_prefix = "YCM02_BT_";
                }
                else if (StaticParams.login_projectname.ToUpper().Contains("GV501LG"))
                {
                    prefix = "GV501LG_";
                    bt_prefix = "GV501LG_BT_";
                }
                else if (StaticParams.login_projectname.ToUpper().Contains("SC205C"))
                {
                    prefix = "SC205C_";
                    bt_prefix = "SC205C_BT_";
                }
                else if (StaticParams.login_projectname.ToUpper().Contains("GL601CEU"))
                {
                    prefix = "GL601CEU_";
                    bt_prefix = "GL601CEU_BT_";
                }
                else if (StaticParams.login_projectname.ToUpper().Contains("GL601"))
                {
                    prefix = "GL601_";
                    bt_prefix = "GL601_BT_";
                    // If the app version already starts with a GL601 segment (for example
                    // "GL601E_V2"), prefix is cleared so it is not doubled. This also leaves the
                    // modem row unprefixed.
                    if (!string.IsNullOrWhiteSpace(version_value) && version_value.Contains("_") && version_value.Split('_')[0].StartsWith("GL601"))
                    {
                        prefix = "";
                    }
                }
                else if (StaticParams.login_projectname.ToUpper().Contains("CV200"))
                {
                    prefix = "CV200_";
                }
            }

            // The prefix is added only when the app version does not already contain "PROJECT_" in
            // any letter case. With project "YCM02", "V1.0" becomes "YCM02_V1.0", while
            // "ycm02_V1.0" is left unchanged. An empty version stays empty and shows as "NA".
            if (!string.IsNullOrWhiteSpace(version_value) && !version_value.ToUpper().Contains(StaticParams.login_projectname.ToUpper() + "_"))
            {
                version_value = prefix + StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.AppVersion];
            }
            Add_Label_Pair("APP Firmware Version", version_value);
            // Same D011 rule as the bootloader check: the modem row is hidden for D011, falling
            // back to device_obj when the probe type is blank.
            if (StaticParams.probe_obj.Device_Type != "D011"
                && (!string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) || UCStaticParams.device_obj.Device_Type != "D011"))
            {
                if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.ModemFirmVersion))
                {
                    Add_Label_Pair("Modem Firmware Version", prefix + StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.ModemFirmVersion]);
                }
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.BLEBootloaderVersion))
            {
                Add_Label_Pair("BLE Bootloader Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.BLEBootloaderVersion]);
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.BLEFirmwareVersion))
            {
                // An empty BLE value is passed through unprefixed so it still shows as "NA". Any
                // other value gets bt_prefix.
                Add_Label_Pair("BLE Firmware Version", string.IsNullOrWhiteSpace(obd_version_value) ? obd_version_value : (bt_prefix + obd_version_value));
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.WiFiFirmwareVersion))
            {
                Add_Label_Pair("Wi-Fi Firmware Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.WiFiFirmwareVersion]);
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.WifiMAC))
            {
                Add_Label_Pair("Wi-Fi MAC", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.WifiMAC]);
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.OBDHardVersion))
            {
                Add_Label_Pair("OBD Firmware Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.OBDHardVersion]);
            }
            if(StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.CoprocessorFirmVersion))
            {
                Add_Label_Pair("Coprocessor Firmware Version", StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CoprocessorFirmVersion]);
            }
            #endregion
        }
        /// <summary>
        /// Adds one row at y = 50 + counter * 28. The caption label is 270 px wide and
        /// right-aligned starting at x = 5, so it ends where the value label begins at x = 275. The
        /// value label wraps at 445 px wide, and a MaximumSize height of 0 leaves its height
        /// unlimited.
        /// </summary>
        private void Add_Label_Pair(string key, string value)
        {
            Label label_key = new Label
            {
                Text = key + " :  ",
                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                AutoSize = false,
                Size = new System.Drawing.Size(270, 25),
                Location = new System.Drawing.Point(5, 50 + counter * 28),
                ForeColor = System.Drawing.Color.FromArgb(51, 51, 51)
            };
            label_key.SendToBack();
            // Controls.Add places the label at the back of the z-order, so the Export button,
            // which sits over the right side of the first rows, stays drawn above it.
            Controls.Add(label_key);
            Label label_value = new Label
            {
                Text = string.IsNullOrEmpty(value) ? "NA" : value,
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                AutoSize = true,
                MaximumSize = new System.Drawing.Size(445, 0),
                Location = new System.Drawing.Point(275, 50 + counter * 28),
                ForeColor = System.Drawing.Color.FromArgb(51, 51, 51)
            };
            label_value.SendToBack();
            Controls.Add(label_value);
            // Stores the displayed text, so a missing value is exported as "NA" as well.
            dic_infotype_infovalue.Add(key, label_value.Text);
            counter++;
        }
        #endregion
        #region Button Click Function
        /// <summary>
        /// Builds one "caption: value" line per stored row. Trim drops the trailing newline after
        /// the last line. Cancelling the dialog writes nothing.
        /// </summary>
        private void BTN_EXPORT_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            foreach (string key in dic_infotype_infovalue.Keys)
            {
                str += string.Format("{0}: {1}{2}", key, dic_infotype_infovalue[key], Environment.NewLine);
            }
            SaveFileDialog sfd = new SaveFileDialog()
            {
                Filter = "*.txt|*.txt",
                FileName = "Device Information"
            };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file of the same name. StreamWriter with
                // no encoding argument writes UTF-8.
                StreamWriter sw = new StreamWriter(new FileStream(sfd.FileName, FileMode.Create));
                sw.Write(str.Trim());
                sw.Close();
                // The success message is shown only after the writer has been closed.
                new CustomMessageBox(this, true, OperationType.Other, "Export successfully").ShowDialog();
            }
        }
        #endregion
        #region 遮罩层
        /// <summary>添加遮罩层</summary>
        private void Add_OpaqueLayer(Form control)
        {
            // The layer is kept in ol so that Remove_OpaqueLayer can close it when this form
            // closes.
            ol = new OpaqueLayer(control);
            ol.Show();
        }
        /// <summary>移除遮罩层</summary>
        private void Remove_OpaqueLayer()
        {
            if (ol != null)
            {
                ol.Close();
            }
        }
        #endregion
        #region Designer
        /// <summary>
        /// Standard designer disposal. Only the components container is disposed here before the
        /// base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 730 x 500 client area with a 38 px top padding, and the Export button
        /// at (586, 56). Label rows are added at runtime by Add_Label_Pair, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfo));
            this.BTN_EXPORT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_EXPORT
            // 
            this.BTN_EXPORT.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_EXPORT.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN_EXPORT.FlatAppearance.BorderSize = 0;
            this.BTN_EXPORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_EXPORT.Font = new System.Drawing.Font("Arial", 9.5F);
            this.BTN_EXPORT.ForeColor = System.Drawing.Color.White;
            this.BTN_EXPORT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EXPORT.Image")));
            this.BTN_EXPORT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXPORT.Location = new System.Drawing.Point(586, 56);
            this.BTN_EXPORT.Name = "BTN_EXPORT";
            this.BTN_EXPORT.Size = new System.Drawing.Size(98, 38);
            this.BTN_EXPORT.TabIndex = 1;
            this.BTN_EXPORT.Text = "Export";
            this.BTN_EXPORT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EXPORT.UseVisualStyleBackColor = false;
            // 
            // DeviceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(730, 500);
            this.Controls.Add(this.BTN_EXPORT);
            this.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceInfo";
            this.Padding = new System.Windows.Forms.Padding(0, 38, 0, 0);
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Information";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);
        }
        #endregion
    }
}
