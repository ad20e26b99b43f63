/*
 * Keeps menu items in memory, in a static sorted list keyed by menu id that all mapper instances
 * share. Save inserts a copy under the next counter value when the id is not found and otherwise
 * overwrites the stored item's fields. GetMenuItems returns everything or the requested ids, and
 * Delete removes by key. The stored objects themselves are handed out.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BRARERIX.Security;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class MenuItemDataMapper: IMenuItemDataMapper
    {
        /// <summary>
        /// Static, so every MenuItemDataMapper in the process reads and writes the same items and
        /// the same counter.
        /// </summary>
        private static SortedList<int, MenuItem> menuitems = new SortedList<int, MenuItem>();

        //Note: DBMS will assign the actual key in actual database
        private static int nextIndex = 1;

        public void Delete(IMenuItem menuitem)
        {
            // Remove on a missing key simply returns false, so deleting an unknown item does
            // nothing.
            menuitems.Remove(menuitem.MenuID);
        }

        public IList<IMenuItem> GetMenuItems(IList<int> ids)
        {
            List<IMenuItem> allmenuitems = new List<IMenuItem>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, MenuItem> kvp in menuitems)
                {
                    allmenuitems.Add(kvp.Value);
                }
                return allmenuitems;
            }
            else
            {
                // Results follow the order of ids. Duplicate ids give duplicate entries, and
                // unknown ids are skipped.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, MenuItem> kvp in menuitems)
                    {
                        if (kvp.Key == id)
                        {
                            allmenuitems.Add(kvp.Value);
                        }
                    }
                }
            }

            return allmenuitems;
        }

        public void Save(IMenuItem menuitem)
        {
            MenuItem tempmenuitem = null;

            // The given MenuID is used only for the lookup that chooses between insert and update.
            bool isMenuItemAvailable = menuitems.TryGetValue(menuitem.MenuID, out tempmenuitem);
            if (!isMenuItemAvailable)
            {
                tempmenuitem = new MenuItem(menuitem.MenuID, menuitem.MenuCaption, menuitem.Controller, menuitem.Action, menuitem.OperationID);

                // New items always get the counter value. For example, with nextIndex at 5 an item
                // saved with MenuID 0 is stored as 5, and the counter moves to 6.
                tempmenuitem.MenuID = nextIndex;
                menuitems.Add(nextIndex, tempmenuitem);
                nextIndex++;
                return;
            }

            // The update keeps the stored MenuID and copies the other four fields.
            tempmenuitem.MenuCaption = menuitem.MenuCaption;
            tempmenuitem.Controller = menuitem.Controller;
            tempmenuitem.Action =menuitem.Action;
            tempmenuitem.OperationID = menuitem.OperationID;
        }
    }
}
