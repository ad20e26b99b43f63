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
            IList<IMenuItem> temMenu = null;

            if (criteria.Operator == "All")
            {
                temMenu = this.dm.GetMenuItems(null);
                return temMenu;
            }
            else if (criteria.Operator == "MenuId")
            {
                List<int> ids = new List<int>();
                int id = (int)criteria.Operand;

                ids.Add(id);
                temMenu = this.dm.GetMenuItems(ids);
                if (temMenu.Count == 0)
                {
                    return null;
                }
                else
                {
                    return temMenu;
                }
            }
            else if (criteria.Operator == "MenuCaption")
            {
                IList<IMenuItem> iTempMenuT1A = this.dm.GetMenuItems(null);
                if (iTempMenuT1A == null)
                {
                    return null;
                }

                string strmenucaption = (string)criteria.Operand;
                foreach (IMenuItem i in iTempMenuT1A)
                {
                    if (i.MenuCaption == strmenucaption)
                    {
                        temMenu = new List<IMenuItem>();
                        temMenu.Add(i);
                        return temMenu;
                    }
                }
                return null;
            }

            throw new Exception("Unknown operator");
        }
    }
}
