using System;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class OperationMenuItemTests
    {
        [Fact]
        public void OperationRoundTrip()
        {
            var service = new OperationManagerService();
            string name = "Op " + Guid.NewGuid().ToString("N").Substring(0, 20);
            OperationService operation = service.AddOperation(0, name, "Home", 1, 2, 1, 3);
            Assert.NotEqual(0, operation.OperationID);
            Assert.Equal(name, service.GetOperation(operation.OperationID).OperationName);
            Assert.Equal(operation.OperationID, service.GetOperation(name).OperationID);
            Assert.Contains(service.GetOperations(), o => o.OperationID == operation.OperationID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnOperationDataMapper().GetOperations, 1, -1, operation.OperationID);
#endif
            service.RemoveOperation(operation);
            Assert.DoesNotContain(service.GetOperations(), o => o.OperationID == operation.OperationID);
        }

        [Fact]
        public void MenuItemRoundTrip()
        {
            var service = new MenuItemManagerService();
            string caption = "Menu " + Guid.NewGuid().ToString("N").Substring(0, 20);
            MenuItemService menu = service.AddMenuItem(0, caption, "Home", "Index", 7);
            Assert.NotEqual(0, menu.MenuID);
            Assert.Equal(caption, service.GetMenuItem(menu.MenuID).MenuCaption);
            Assert.Equal(menu.MenuID, service.GetMenuItem(caption).MenuID);
            Assert.Contains(service.GetMenuItems(), m => m.MenuID == menu.MenuID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnMenuItemDataMapper().GetMenuItems, 1, -1, menu.MenuID);
#endif
            service.RemoveMenuItem(menu);
            Assert.DoesNotContain(service.GetMenuItems(), m => m.MenuID == menu.MenuID);
        }
    }
}
