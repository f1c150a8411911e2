/*
 * Wraps one WinForms control so a field's value can travel as a string. Get_Control_Value reads
 * the control and Parse_Control_Value writes it, with check-style controls mapped to "1" and "0".
 * Set_Control_Adapt applies a FieldDefineClass's list of modify types: ranges, lengths, items,
 * bounds and finally a default. Two flags stop writes: is_reserved also hides the control and its
 * related controls and makes reads return empty, while is_multi_key only blocks writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SharedClass;

namespace CommandUC {
    public class ControlObj {
        /// <summary>
        /// May be null; then reads fall back to default_value and writes do nothing.
        /// </summary>
        public Control control;
        /// <summary>
        /// Set only through Set_Control_Reserved, and never cleared in this class.
        /// </summary>
        public bool is_reserved;
        /// <summary>
        /// Never null after construction, because a null argument becomes an empty string.
        /// </summary>
        public string default_value;
        public bool is_multi_key;
        /// <summary>
        /// Controls hidden together with the main control when it becomes reserved.
        /// </summary>
        public List<Control> list_relatived_controls;

        public ControlObj(Control _control = null, List<Control> _relatived_controls = null, string _default_value = null) {
            this.control = _control;
            this.list_relatived_controls = _relatived_controls;
            this.default_value = _default_value ?? string.Empty;

            // Without a default the control keeps what the page set it to.
            if (_default_value != null) {
                // The success flag is ignored, so a default that fails to parse leaves the control
                // unchanged.
                Parse_Control_Value(this.default_value);
            }
        }


        /// <summary>
        /// A null control returns the stored default, a reserved control returns empty, and any
        /// control type not matched below also yields empty.
        /// </summary>
        public string Get_Control_Value() {
            if (this.control == null) {
                return this.default_value;
            }

            if (this.is_reserved) {
                return string.Empty;
            }

            string result = string.Empty;
            if (this.control is CB) {
                result = (this.control as CB).Real_Value;
            } else if (this.control is TextBox) {
                result = (this.control as TextBox).Text;
            } else if (this.control is TB) {
                result = (this.control as TB).Text;
            } else if (this.control is NumericUpDown) {
                result = (this.control as NumericUpDown).Value.ToString();
            } else if (this.control is NUD) {
                result = (this.control as NUD).Value.ToString();
            } else if (this.control is CheckBox) {
                // Checked maps to "1" and unchecked to "0", which matches Parse_Control_Value,
                // where only the exact string "1" sets Checked.
                result = (this.control as CheckBox).Checked ? "1" : "0";
            } else if (this.control is CHECK) {
                result = (this.control as CHECK).Checked ? "1" : "0";
            } else if (this.control is CheckedListBox) {
            } else if (this.control is CHECKLB) {
            } else if (this.control is SWITCH) {
                result = (this.control as SWITCH).Checked ? "1" : "0";
            }

            return result;
        }

        public bool Parse_Control_Value(string value) {
            // Skipped writes report true, so a caller cannot tell a skip from a successful write.
            if (this.control == null || this.is_reserved || this.is_multi_key) {
                return true;
            }

            bool b = false;
            // A value that decimal.Parse rejects, a value outside the NumericUpDown bounds, or a
            // null value reaching value.Equals all throw and turn into false.
            try {
                if (this.control is CB) {
                    (this.control as CB).Real_Value = value;
                } else if (this.control is TextBox) {
                    (this.control as TextBox).Text = value;
                } else if (this.control is TB) {
                    (this.control as TB).Text = value;
                } else if (this.control is NumericUpDown) {
                    (this.control as NumericUpDown).Value = decimal.Parse(value);
                } else if (this.control is NUD) {
                    (this.control as NUD).Value = decimal.Parse(value);
                } else if (this.control is CheckBox) {
                    (this.control as CheckBox).Checked = value.Equals("1");
                } else if (this.control is CHECK) {
                    (this.control as CHECK).Checked = value.Equals("1");
                } else if (this.control is CheckedListBox) {
                } else if (this.control is CHECKLB) {
                } else if (this.control is SWITCH) {
                    (this.control as SWITCH).Checked = value.Equals("1");
                }
                b = true;
            } catch {
                b = false;
            }

            return b;
        }


        public void Set_Control_Adapt(FieldDefineClass field_define) {
            // A field with no modify types leaves the control and the field definition untouched.
            if (field_define.List_Modifytypes.Count == 0) {
                return;
            }

            if (this.control is CB) {
                if (field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) &&
                    field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right)) {
                    // List_Items on the shared field definition is replaced; for example, Left 1
                    // and Right 3 give "1", "2", "3". If Left is above Right, the list stays empty
                    // and the items are not pushed.
                    field_define.List_Items.Clear();
                    for (int i = field_define.Left; i <= field_define.Right; i++) {
                        field_define.List_Items.Add(i.ToString());
                    }

                    if (field_define.List_Items.Count > 0) {
                        (this.control as CB).Update_Items(field_define.List_Items.ToArray());
                    }
                }
            }

            if (field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len)) {
                // A length of zero hides the field instead of limiting it. A nonzero length only
                // affects TB and TextBox controls.
                if (field_define.Len == 0) {
                    Set_Control_Reserved();
                } else {
                    Set_Control_MaxLength(field_define.Len);
                }
            }

            bool has_items = false;
            if (field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items)) {
                if (this.control is CB) {
                    (this.control as CB).Update_Items(field_define.List_Items.ToArray());
                } else if (this.control is NUD) {
                    // The minimum is taken from the first item up to its dash; for example, "3-7"
                    // gives 3. With no dash, only the first character is parsed.
                    int min = int.Parse(field_define.List_Items[0].Substring(0, field_define.List_Items[0].IndexOf("-") <=0 ? 1 : field_define.List_Items[0].IndexOf("-")));
                    // This can only lower Minimum, never raise it.
                    if ((this.control as NUD).Minimum >= min) {
                        (this.control as NUD).Minimum = min;
                    }
                    // Marks that the items have already set Minimum, so the Left step below does
                    // not override it.
                    has_items = true;
                }
            }

            if (field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)) {
                if (this.control is NUD) {
                    NUD nud = this.control as NUD;
                    // A Left of zero or less keeps the existing Minimum.
                    if (field_define.Left > 0 && !has_items) {
                        (this.control as NUD).Minimum = field_define.Left;
                    }

                    // For example, with Minimum 0 after the items step and Left 5, this gives
                    // "1-4".
                    nud.Invalid_Range = (nud.Minimum + 1).ToString() + "-" + (field_define.Left - 1).ToString();
                }
            }

            if (field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right)) {
                if (this.control is NUD) {
                    (this.control as NUD).Maximum = field_define.Right;
                }
            }

            // The default is applied last, so it is parsed against the bounds set above.
            if (field_define.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Default)) {
                this.Set_Control_Default_Value(field_define.Default);
            }
        }

        private void Set_Control_Reserved() {
            // Repeat calls do nothing, so the related controls are hidden only once.
            if (this.control == null || this.is_reserved) {
                return;
            }

            this.control.Visible = false;
            if (this.list_relatived_controls != null && this.list_relatived_controls.Count > 0) {
                foreach (Control control_tmp in this.list_relatived_controls) {
                    control_tmp.Visible = false;
                }
            }

            this.is_reserved = true;
        }

        /// <summary>
        /// Stores the new default and writes it. The write is skipped if the control is reserved or
        /// multi-key.
        /// </summary>
        public void Set_Control_Default_Value(string _default_value) {
            this.default_value = _default_value;
            Parse_Control_Value(this.default_value);
        }


        /// <summary>
        /// Rewrites the stored default, for example to reset the control.
        /// </summary>
        public void Set_Control_Default_Value() {
            Parse_Control_Value(this.default_value);
        }

        private void Set_Control_MaxLength(int length) {
            if (this.control is TB) {
                (this.control as TB).MaxLength = length;
            } else if (this.control is TextBox) {
                (this.control as TextBox).MaxLength = length;
            }
        }

        /// <summary>
        /// After this call, defaults and Parse_Control_Value no longer change the control, though
        /// Get_Control_Value still reads it.
        /// </summary>
        public void Set_Control_MultiKey() {
            this.is_multi_key = true;
        }

    }
}
