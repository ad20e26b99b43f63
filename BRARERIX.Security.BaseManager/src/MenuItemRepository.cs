/*
 * Turns a Criteria into menu item lookups on an injected IMenuItemDataMapper, in the same shape as
 * the daily roaster repository. "All" returns every item, "MenuId" looks up one ID, and
 * "MenuCaption" searches captions in memory. Any other operator throws.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class MenuItemRepository
    {
        private IMenuItemDataMapper dm;

        public MenuItemRepository(IMenuItemDataMapper dm)
        {
            this.dm = dm;
        }

        public IList<IMenuItem> Query(Criteria criteria)
        {
            IList<IMenuItem> menuitems = null;

            if (criteria.Operator == "All")
            {
                menuitems = this.dm.GetMenuItems(null);
                return menuitems;
            }
            else if (criteria.Operator == "MenuId")
            {
                List<int> ids = new List<int>();
                int id = (int)criteria.Operand;

                ids.Add(id);
                menuitems = this.dm.GetMenuItems(ids);
                // An unknown ID gives null rather than an empty list.
                if (menuitems.Count == 0)
                {
                    return null;
                }
                else
                {
                    return menuitems;
                }
            }
            else if (criteria.Operator == "MenuCaption")
            {
                IList<IMenuItem> allmenuitems = this.dm.GetMenuItems(null);
                // This only guards against a null list. An empty list goes through the loop and
                // ends in null.
                if (allmenuitems == null)
                {
                    return null;
                }

                // Operand must be a string or null, or the cast throws InvalidCastException. A
                // null operand matches items whose caption is null.
                string strmenucaption = (string)criteria.Operand;
                foreach (IMenuItem menuitem in allmenuitems)
                {
                    // Ordinal, case-sensitive comparison. Only the first match is returned, so if
                    // two items share the caption "Home", the later one is never returned.
                    if (menuitem.MenuCaption == strmenucaption)
                    {
                        menuitems = new List<IMenuItem>();
                        menuitems.Add(menuitem);
                        return menuitems;
                    }
                }
                return null;
            }

            throw new Exception("Unknown operator");
        }
    }
}
