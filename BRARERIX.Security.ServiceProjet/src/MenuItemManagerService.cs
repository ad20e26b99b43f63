/*
 * Passes menu item requests to MenuItemManager and returns MenuItemService copies with five
 * fields: MenuID, caption, controller, action and OperationID. The single lookups by name or id,
 * the list and the add each build a new copy. Removal finds the stored item by MenuID and removes
 * the manager's own object.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;
namespace BRARERIX.Security.ServiceProjet
{
    public class MenuItemManagerService : IMenuItemManagerService
    {
        private MenuItemManager rm = new MenuItemManager();
        /// <summary>
        /// Holds only the latest single result; each method replaces it with a new object before
        /// filling it.
        /// </summary>
        private MenuItemService rs = new MenuItemService();

        public MenuItemService AddMenuItem(int intmenuid, string strmenucaption, string strcontroller, string straction, int intoperationid)
        {
            IMenuItem objrm = rm.AddMenuItem(intmenuid, strmenucaption, strcontroller, straction, intoperationid);
            rs = new MenuItemService();
            rs.MenuID = objrm.MenuID;
            rs.MenuCaption = objrm.MenuCaption;
            rs.Controller = objrm.Controller;
            rs.Action = objrm.Action;
            rs.OperationID = objrm.OperationID;
            return rs;
        }

        /// <summary>
        /// Only menu.MenuID is read from the argument, so its other fields can hold any values. The
        /// manager's object for that id is the one removed.
        /// </summary>
        public void RemoveMenuItem(MenuItemService menu)
        {
            menu = GetMenuItem(menu.MenuID);
            IMenuItem objrm = rm.GetMenuItem(menu.MenuID);
            rm.RemoveMenuItem(objrm);
        }

        /// <summary>
        /// The name is passed unchanged to the manager's lookup, which decides how it matches.
        /// </summary>
        public MenuItemService GetMenuItem(string name)
        {
            IMenuItem objrm = rm.GetMenuItem(name);
            rs = new MenuItemService();
            rs.MenuID = objrm.MenuID;
            rs.MenuCaption = objrm.MenuCaption;
            rs.Controller = objrm.Controller;
            rs.Action = objrm.Action;
            rs.OperationID = objrm.OperationID;
            return rs;
        }

        public MenuItemService GetMenuItem(int id)
        {
            IMenuItem objrm = rm.GetMenuItem(id);
            rs = new MenuItemService();
            rs.MenuID = objrm.MenuID;
            rs.MenuCaption = objrm.MenuCaption;
            rs.Controller = objrm.Controller;
            rs.Action = objrm.Action;
            rs.OperationID = objrm.OperationID;
            return rs;
        }

        /// <summary>
        /// Builds one fresh copy per stored item, in the manager's order. An empty store gives an
        /// empty list.
        /// </summary>
        public IList<MenuItemService> GetMenuItems()
        {
            IList<IMenuItem> objMenuItem = rm.GetMenuItems();
            List<MenuItemService> lst = new List<MenuItemService>();
            MenuItemService nrs;
            foreach (IMenuItem objrm in objMenuItem)
            {
                nrs = new MenuItemService();
                nrs.MenuID = objrm.MenuID;
                nrs.MenuCaption = objrm.MenuCaption;
                nrs.Controller = objrm.Controller;
                nrs.Action = objrm.Action;
                nrs.OperationID = objrm.OperationID;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}
