// MainSettings lives in telbeZo.Main and is used without a using directive across the program.
global using telbeZo.Main;
// The screens' panels (quaviVia.Controls: ButtonInfo, TopPanelInfo, PanelTop, PanelBottom) are
// likewise used by every screen without a using directive.
global using quaviVia.Controls;
