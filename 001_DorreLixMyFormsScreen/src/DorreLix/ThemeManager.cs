/*
 * Colors a form and its nested controls from a table of background and accent pairs. ApplyTheme
 * takes the background from one entry and the panel accent from another. It stores both, with the
 * shared foreground, in BasicUtility.OpenForms_inTabControl, then walks the controls recursively.
 * Buttons, combo boxes and text boxes keep their own colors, and panels named in the optional list
 * get the accent instead of the background.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorreLix
{
    public static class ThemeManager
    {
        /// <summary>
        /// Keys run from 0 to 20 without gaps. Item1 is the background and Item2 the accent for
        /// named panels, and entry 0 takes both from UsersUISettings_BAL.
        /// </summary>
        private static readonly Dictionary<int, Tuple<Color, Color>> Themes = new Dictionary<int, Tuple<Color, Color>>
    {
        {0, Tuple.Create(UsersUISettings_BAL.Dashbord_DefaultBackColor, UsersUISettings_BAL.Dashbord_DefaultThemePanelBackColor)},
        {1, Tuple.Create(SystemColors.Info, Color.Black)},
        {2, Tuple.Create(Color.LightCyan, Color.Navy)},
        {3, Tuple.Create(Color.OldLace, Color.DeepPink)},
        {4, Tuple.Create(Color.Ivory, Color.DeepPink)},
        {5, Tuple.Create(Color.FloralWhite, Color.DeepPink)},
        {6, Tuple.Create(Color.SeaShell, Color.Navy)},
        {7, Tuple.Create(Color.Linen, Color.MidnightBlue)},
        {8, Tuple.Create(Color.Azure, Color.Navy)},
        {9, Tuple.Create(Color.Beige, Color.Brown)},
        {10, Tuple.Create(Color.PapayaWhip, Color.Brown)},
        {11, Tuple.Create(Color.Snow, Color.DeepPink)},
        {12, Tuple.Create(Color.MintCream, Color.Green)},
        {13, Tuple.Create(Color.Ivory, Color.Red)},
        {14, Tuple.Create(Color.Cornsilk, Color.DarkGoldenrod)},
        {15, Tuple.Create(Color.GhostWhite, Color.MidnightBlue)},
        {16, Tuple.Create(Color.LavenderBlush, Color.Navy)},
        {17, Tuple.Create(Color.LightYellow, Color.Navy)},
        {18, Tuple.Create(Color.Honeydew, Color.DarkGreen)},
        {19, Tuple.Create(Color.AliceBlue, Color.MediumBlue)},
        {20, Tuple.Create(Color.LightCyan, Color.Teal)}
    };

        public static void ApplyTheme(
    Form form,
    int themeIndex,
    int themeColorIndex,
    List<string> panelNames = null)
        {
            // Computed before the fallback, so an unknown index such as 25 gives false here even
            // though entry 0's colors are used.
            bool isDefaultTheme = themeIndex == 0;

            // Fallback safety: if indexes are invalid, default to 0
            if (!Themes.ContainsKey(themeIndex)) themeIndex = 0;
            if (!Themes.ContainsKey(themeColorIndex)) themeColorIndex = 0;

            // Resolve the tuples separately
            var tuple = Themes[themeIndex];
            // The two indexes may pick different entries: themeIndex 2 with themeColorIndex 9
            // gives a LightCyan background and Brown panels.
            var dashboardTuple = Themes[themeColorIndex];

            // Extract the colors from the tuples
            Color selectedControlBackColor = tuple.Item1;  // Background
            Color selectedTheme = dashboardTuple.Item2;   // Panel theme color
            // The foreground ignores both indexes and is always the dashboard default.
            Color selectedForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.Dashbord_DefaultForeColor;

            // Apply the selected colors
            form.BackColor = selectedControlBackColor;
            form.ForeColor = selectedForeColor;
            BasicUtility.OpenForms_inTabControl.BackColorSelection = selectedControlBackColor;
            BasicUtility.OpenForms_inTabControl.ForeColorSelection = selectedForeColor;
            BasicUtility.OpenForms_inTabControl.PanelThemeBackColor = selectedTheme;

            foreach (Control control in form.Controls)
            {
                ApplyThemeToControl(control, selectedControlBackColor, selectedTheme, selectedForeColor, isDefaultTheme, panelNames);
            }
        }

        private static void ApplyThemeToControl(Control control, Color backColor, Color themeColor, Color foreColor, bool isDefaultTheme, List<string> panelNames = null)
        {
            // Apply theme to TabControl (to ensure TabPages inside follow the theme)
            if (control is TabControl tabControl)
            {
                // The TabControl's own colors stay unchanged; only its pages and their contents
                // are colored.
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    tabPage.BackColor = backColor;

                    // Recursively apply the theme to controls inside TabPages
                    foreach (Control childControl in tabPage.Controls)
                    {
                        ApplyThemeToControl(childControl, backColor, themeColor, foreColor, isDefaultTheme, panelNames);
                    }
                }
            }
            else if (control is Button || control is ComboBox || control is TextBox)
            {
                // Skip changing Button, ComboBox, and TextBox
                return;
            }
            else if (control is Panel panel) // Always apply theme to Panels
            {
                // Panels change only BackColor and keep their ForeColor. A name must match
                // exactly, and a null list gives every panel the background; derived panel types
                // also land here.
                if (panelNames != null && panelNames.Contains(panel.Name))
                {
                    panel.BackColor = themeColor;  // Apply a different theme color
                }
                else
                {
                    panel.BackColor = backColor;  // Apply default theme color
                }
            }
            else
            {
                // Apply the theme to other controls
                control.BackColor = backColor;
                // Labels and every other control type get both the background and the default
                // foreground.
                control.ForeColor = foreColor;
            }

            // Recursively apply the theme to any child controls
            foreach (Control childControl in control.Controls)
            {
                // Buttons, combo boxes and text boxes return before this loop, so anything inside
                // them keeps its colors. Every other control passes the same colors and panel list
                // down to its children.
                ApplyThemeToControl(childControl, backColor, themeColor, foreColor, isDefaultTheme, panelNames);
            }
        }
    }
}
