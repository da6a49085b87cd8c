// MainSettings lives in telbeZo.Main and is used without a using directive across the program.
global using telbeZo.Main;
