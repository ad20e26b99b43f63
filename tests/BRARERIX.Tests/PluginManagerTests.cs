/*
 * Checks that LoadType turns the key "PluginManagerTests" into an instance of this class and an
 * unknown key into null.
 */
using BRARERIX.Core.PluginManager;
using Xunit;

namespace BRARERIX.Tests
{
    public class PluginManagerTests
    {
        [Fact]
        public void LoadTypeCreatesTheTypeThatAppSettingsNamesAndNullWithoutAMatch()
        {
            Assert.IsType<PluginManagerTests>(PluginManager.LoadType("PluginManagerTests"));
            Assert.Null(PluginManager.LoadType("NoSuchKey"));
        }
    }
}
