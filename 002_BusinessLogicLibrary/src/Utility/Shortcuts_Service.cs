/*
 * Builds the fixed list of keyboard shortcut descriptions for display: each entry holds a purpose
 * text and a key text, and after the list is filled a loop numbers the entries by position. The
 * entries are plain strings; nothing here registers or handles any key.
 */
using System;
using System.Collections.Generic;

namespace BusinessLogic_Library.Utility
{
    public class Shortcuts_Service
    {
        /// <summary>
        /// Static, so no Shortcuts_Service instance is needed; it creates a fresh list on each
        /// call, so a caller may sort or change the returned items without affecting later calls.
        /// </summary>
        public static List<SoftwareShortcuts_D> ReadData()
        {
            // Srno is left at zero in these initializers and filled by the loop below, so the
            // entry order written here is the numbering order.
            List<SoftwareShortcuts_D> RetData = new List<SoftwareShortcuts_D>()
            {

                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Ledger/Account", ShortcutKey = "Ctrl + L"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Contra Voucher", ShortcutKey = "F4"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Payment Voucher", ShortcutKey = "F5"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Receipt Voucher", ShortcutKey = "F6"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Journal Voucher", ShortcutKey = "F7"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Sale Voucher", ShortcutKey = "F8"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Create new Purchase Voucher", ShortcutKey = "F9"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Add any Item in Voucher List", ShortcutKey = "Ctrl + A"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Save or Update any Voucher", ShortcutKey = "Ctrl + S"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Delete any Voucher", ShortcutKey = "Ctrl + D"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Clear any Voucher", ShortcutKey = "Ctrl + C"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Reload any Window", ShortcutKey = "Ctrl + R"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Print any Values", ShortcutKey = "Ctrl + P"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Export any Values", ShortcutKey = "Ctrl + E"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Show Balance Sheet & P&L in detail", ShortcutKey = "Ctrl + F1"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Close Open Tab", ShortcutKey = "Ctrl + W"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Close All Open Tabs", ShortcutKey = "Shift + W"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Close the Software", ShortcutKey = "Ctrl + X"},
               
                new SoftwareShortcuts_D() {ShortcutPurpuse = "For find any function click in Search Box and Select or Press Enter ", ShortcutKey = "Ctrl + Q"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Move forward the Next Item the Default Key is (But Somewhere it Work with Enter too)", ShortcutKey = "Tab"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Move on Next or Previous Item in Voucher", ShortcutKey = "Ctrl + Up | Down arrow"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "in any Voucher in the Narration Box Get Last Value, that you add in the List, By Press", ShortcutKey = "Up | Down arrow"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Close any Tab or Window or Exit the Software the Default Key is", ShortcutKey = "Escape"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "When You Focus on DateTime Box, Increase the Date", ShortcutKey = "F2"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "When You Focus on DateTime Box, Decrease the Date", ShortcutKey = "Ctrl + F2"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "Focus on Search Box in any Window, Press ", ShortcutKey = "Ctrl + F"},
                new SoftwareShortcuts_D() {ShortcutPurpuse = "When you Focus on a DropDown Box in any window, for Create New Record Press", ShortcutKey = "F3"},

                new SoftwareShortcuts_D() {ShortcutPurpuse = "for open the Configuration Window Press ", ShortcutKey = "F12"},
            };

            // Numbering starts at 1 and follows list order: the Ctrl + L entry gets 1, F4 gets 2,
            // and the last entry, F12, gets 28, the list's count.
            int i = 1;
            foreach (var item in RetData)
            {
                // Assigning through the loop variable works because the items are class instances,
                // so each change lands on the object held in the list.
                item.Srno = i;
                i++;
            }

            // The list is never empty, and its Srno values run without gaps from 1 to its count.
            return RetData;
        }
    }
}
