/*
 * Contract for a menu item control. It holds a MenuItemModel, raises two selection events, applies
 * named style values and selected styling, and carries an OperationPreset. SetSelectedStyle takes
 * a nullable Boolean, so it also accepts null.
 */
using CommandUC.Comm;
using CommandUC.Models;
using System;
using System.Collections.Generic;

namespace CommandUC.Interface
{
    public interface IMenuItem
    {
        event EventHandler SelectedItem;
        event EventHandler SelectedItemExt;

        //DataSource
        MenuItemModel DataSource
        {
            get;
            set;
        }

        //Set Style
        void SetStyle(Dictionary<string, object> styles);

        //Set SelectedStyle
        void SetSelectedStyle(Boolean? blnSelected);

        //Operation Preset
        OperationPreset Preset
        {
            get;
            set;
        }
    }
}
