/*
 * One menu entry as MenuItemManagerService returns it: an id, a caption, controller and action
 * names, and an operation id.
 */
namespace BRARERIX.Security.ServiceProjet
{
    public class MenuItemService
    {
        public int MenuID { get; set; }
        public string MenuCaption { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public int OperationID { get; set; }
    }
}
