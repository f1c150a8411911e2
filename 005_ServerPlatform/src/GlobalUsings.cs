// The shared window base and controls that 005 names and CommandUC holds (same members, same use).
global using TForm = CommandUC.TForm;
global using TButton = CommandUC.TButton;
global using SWITCH = CommandUC.SWITCH;
// The overlay that CommandUC holds for every program.
global using OpaqueLayer = CommandUC.ChildForms.OpaqueLayer;
