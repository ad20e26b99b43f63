/*
 * Stores menu items in the database through a CalvitixEntities context built from the configured
 * connection string, converting between EnMenu rows and the MenuItem objects used elsewhere. Each
 * public method opens its own context in a using block and finishes inside it, so no context lasts
 * beyond a call and nothing is cached between calls. Save chooses insert or update by whether
 * MenuID is 0. GetMenuItems treats a null ID list as a request for every row.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class EnMenuItemDataMapper : IMenuItemDataMapper
    {
        CalvitixEntities ctx;
        /// <summary>
        /// Read once when the mapper is created; each method passes it to a new context.
        /// </summary>
        private string connectionString = BRARERIXConfig.GetConnectionString();
        public void Delete(BRARERIX.Security.BaseType.IMenuItem menuitem)
        {
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // Single throws InvalidOperationException if no row, or more than one row, has the
                // item's MenuID. In that case nothing is deleted.
                EnMenu Enmenu = ctx.EnMenus.Where(e => e.MenuID == menuitem.MenuID).Single();
                ctx.DeleteObject(Enmenu);
                ctx.SaveChanges();
                ctx.Dispose();
            }   
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IMenuItem> GetMenuItems(System.Collections.Generic.IList<int> ids)
        {
            List<EnMenu> menu = new List<EnMenu>();
            List<IMenuItem> tempMenu = new List<IMenuItem>();
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // A null list means no filter. An empty list returns no rows, because Contains
                // matches nothing.
                if (ids == null)
                {
                    menu = ctx.EnMenus.ToList();
                }
               else 
                {
                    menu = ctx.EnMenus.Where(e => ids.Contains(e.MenuID)).ToList();
                    
                }

                foreach (var entity in menu)
                {
                    // OperationID passes through Convert.ToInt32 before it reaches the MenuItem
                    // constructor, so a null value would become 0.
                    BRARERIX.Security.Base.MenuItem menuitem = new BRARERIX.Security.Base.MenuItem(entity.MenuID, 
                                                                                    entity.MenuCaption, 
                                                                                    entity.Controller, 
                                                                                    entity.Action, 
                                                                                    Convert.ToInt32(entity.OperationID)
                                                                                    );
                    tempMenu.Add(menuitem);
                    // ctx.spGetChildList is called with each menu's ID while the context is still
                    // open. The list this method returns is built only from the rows queried
                    // above.
                    ctx.spGetChildList(entity.MenuID);

                }
            }
            return tempMenu;
        }

        public void Save(BRARERIX.Security.BaseType.IMenuItem menuitem)
        {
            // A MenuID of 0 marks a new item and takes the insert path. The new row receives
            // MenuID 0 from the item, and the item passed in does not get a stored ID back
            // afterwards.
            if (menuitem.MenuID == 0)
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))                            
                {
                    EnMenu Enmenu = new EnMenu
                    {
                        MenuID = menuitem.MenuID,
                        MenuCaption = menuitem.MenuCaption,
                        Controller = menuitem.Controller,
                        Action = menuitem.Action,
                        OperationID = menuitem.OperationID
                    };
                    ctx.AddToEnMenus(Enmenu);
                    ctx.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                
                {
                    // First throws when no row has this MenuID, so saving an item with an unknown
                    // nonzero ID raises an exception instead of inserting it.
                    EnMenu Enmenu = ctx.EnMenus.Where(e1 => e1.MenuID == menuitem.MenuID).First();
                    Enmenu.MenuID = menuitem.MenuID;
                    Enmenu.MenuCaption = menuitem.MenuCaption;
                    Enmenu.Controller = menuitem.Controller;
                    Enmenu.Action = menuitem.Action;
                    Enmenu.OperationID = menuitem.OperationID;
                    // The property changes made to the loaded row are written by this single
                    // SaveChanges call.
                    ctx.SaveChanges();
                }

                
            }
        }
    }
}
