/*
 * Holds one menu entry: its id and caption, the controller and action names it targets, and an
 * operation id, all set by the constructor.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using BRARERIX.Security.BaseType;



    public class MenuItem : IMenuItem
    {
        public MenuItem(int intmenuid,string strmenucaption,string strcontroller,
			string straction,int intoperationid)
        {

            this.MenuID = intmenuid;
            this.MenuCaption = strmenucaption;
            this.Controller = strcontroller;
            this.Action = straction;
            this.OperationID = intoperationid;
        }
        public string Action { get; set; }

        public string Controller { get; set; }
        public string MenuCaption { get; set; }

        
        public int MenuID { get; set; }

        /// <summary>
        /// Stored as a plain id; no Operation object is attached.
        /// </summary>
        public int OperationID { get; set; }
    }
}
