using System.Collections.Generic;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;
using System.Data.Entity.Core.Objects;
using BRARERIX.Security.Base;
using System.Data.SqlClient;
using Ninject;


namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Represents IMenuItemManager implementation
    /// </summary>
    public class MenuItemManager : IMenuItemManager
    {
        private IMenuItemDataMapper dm;
        private MenuItemRepository cr;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public MenuItemManager()
        {
            dm = (IMenuItemDataMapper)PluginManager.LoadType("MenuItemDataMapper");
            cr = new MenuItemRepository(dm);
        }

        /// <summary>
        /// Creates a new IMenuItem
        /// </summary>		
        /// <returns>created IMenuItem</returns>
        public IMenuItem AddMenuItem(
		int intmenuid,
		string strmenucaption,
		string strcontroller,
		string straction,
		int intoperationid)
        {
            MenuItem menuitem = new MenuItem(
		intmenuid,
		strmenucaption,
		strcontroller,
		straction,
		intoperationid);

            dm.Save(menuitem);
            IMenuItem menuitemToReturn = GetMenuItem(strmenucaption);
            return menuitemToReturn;
        }

        /// <summary>
        /// Gets the IMenuItem with the specified id
        /// </summary>		
        /// <returns>matching IMenuItem</returns>
        public IMenuItem GetMenuItem(int id)
        {
            Criteria cri = new Criteria();
            cri.Operator = "MenuId";
            cri.Operand = id;
            IList<IMenuItem> menuitemList = cr.Query(cri);
            if (menuitemList == null)
                return null;
            else
                return menuitemList[0];
        }

        /// <summary>
        /// Gets the IMenuItem with the specified name
        /// </summary>		
        /// <returns>matching IMenuItem</returns>
        public IMenuItem GetMenuItem(string name)
        {
            Criteria cri = new Criteria();
            cri.Operator = "MenuCaption";
            cri.Operand = name;
            IList<IMenuItem> menuitemList = cr.Query(cri);
            if (menuitemList == null)
                return null;
            else
                return menuitemList[0];
        }

        /// <summary>
        /// Gets all the IMenuItems
        /// </summary>		
        /// <returns>list of all IMenuItems</returns >
        public IList<IMenuItem> GetMenuItems()
        {
            Criteria cri = new Criteria();
            cri.Operator = "All";
            cri.Operand = null;
            IList<IMenuItem> menuitemList = cr.Query(cri);
            return menuitemList;
        }
        /// <summary>
        /// Removes the specified IMenuItem
        /// </summary>
        /// <returns>nothing</returns>
        public void RemoveMenuItem(IMenuItem menuitem)
        {
            dm.Delete(menuitem);
        }

    }//end ClassManager
}//end namespace
