using System;
using System.Configuration;
using System.Reflection;
using System.Linq;

namespace BRARERIX.Core.PluginManager
{
    public class PluginManager
    {
        static PluginManager()
        {
           
         
        }


        /// <summary>
        /// Loads a type that implements an interface or base class from the appSetting value
        /// </summary>
        /// <param name="originalType">the string name to used as the search key int eh appSettings file</param>
        /// <returns>manager object that implements the required interface</returns>
        public static object LoadType(string originalType)
        {

            var typeToLoad = System.Configuration.ConfigurationManager.AppSettings.Get(originalType);
            var newAssembly = System.Reflection.Assembly.GetCallingAssembly();
            
            Type[] types = newAssembly.GetTypes();

            foreach (var type in types)
            {
                if (type.Name == typeToLoad)
                {

                    return newAssembly.CreateInstance(type.FullName);
                }
                
            }
            return null;
        }
    }
}
