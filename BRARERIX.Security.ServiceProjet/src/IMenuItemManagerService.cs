/*
 * Declares the contract for menu entries, each tying a caption to a controller and an action and
 * to an operation id. Entries can be added, removed, fetched by name or id, or listed.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IMenuItemManagerService
    {
        #region IMenuItemManagerService Add, Remove, Get MenuItems.
        MenuItemService AddMenuItem(int intmenuid, string strmenucaption, string strcontroller, string straction, int intoperationid);
        void RemoveMenuItem(MenuItemService menu);
        MenuItemService GetMenuItem(string name);
        MenuItemService GetMenuItem(int id);
        IList<MenuItemService> GetMenuItems();
        #endregion
    }
}
