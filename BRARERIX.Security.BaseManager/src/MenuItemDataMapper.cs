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
        private static SortedList<int, MenuItem> posts = new SortedList<int, MenuItem>();

        //Note: DBMS will assign the actual key in actual database
        private static int nextIndex = 1;

        public void Delete(IMenuItem menuitem)
        {
            posts.Remove(menuitem.MenuID);
        }

        public IList<IMenuItem> GetMenuItems(IList<int> ids)
        {
            List<IMenuItem> allposts = new List<IMenuItem>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, MenuItem> kvp in posts)
                {
                    allposts.Add(kvp.Value);
                }
                return allposts;
            }
            else
            {
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, MenuItem> kvp in posts)
                    {
                        if (kvp.Key == id)
                        {
                            allposts.Add(kvp.Value);
                        }
                    }
                }
            }

            return allposts;
        }

        public void Save(IMenuItem menuitem)
        {
            MenuItem post = null;

            bool isPostAvailable = posts.TryGetValue(menuitem.MenuID, out post);
            if (!isPostAvailable)
            {
                post = new MenuItem(menuitem.MenuID, menuitem.MenuCaption, menuitem.Controller, menuitem.Action, menuitem.OperationID);

                post.MenuID = nextIndex;
                posts.Add(nextIndex, post);
                nextIndex++;
                return;
            }

            post.MenuCaption = menuitem.MenuCaption;
            post.Controller = menuitem.Controller;
            post.Action =menuitem.Action;
            post.OperationID = menuitem.OperationID;
        }
    }
}
