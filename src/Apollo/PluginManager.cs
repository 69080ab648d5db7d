using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Apollo
{
    public abstract class PluginBase : ApolloObject
    {
        protected PluginBase()
        {
            PluginManager.Instance.Add(this);
        }

        public abstract bool Install();
        public abstract string GetPluginName();

        public virtual IApolloServiceBase GetService(int serviceType)
        {
            return null;
        }

        public virtual ApolloBufferBase CreateResponseInfo(int action = 0)
        {
            return null;
        }

        public virtual ApolloBufferBase CreatePayResponseInfo(int action)
        {
            return null;
        }

        public virtual ApolloActionBufferBase CreatePayResponseAction(int action)
        {
            return null;
        }

        public virtual IApolloExtendPayServiceBase GetPayExtendService()
        {
            return null;
        }
    }

    public class PluginManager
    {
        private PluginManager()
        {
            
        }

        public static PluginManager Instance = new PluginManager();

        public void Add(PluginBase plugin)
        {
            if (plugin == null
                || string.IsNullOrEmpty(plugin.GetPluginName()))
            {
                throw new Exception("Plugin Name and plugin instance could not be empty or null");
            }

            string pluginName = plugin.GetPluginName();
            if (pluginCollection.ContainsKey(pluginName))
            {
                pluginCollection[pluginName] = plugin;
            }
            else
            {
                pluginCollection.Add(pluginName, plugin);
            }
        }

        public PluginBase GetPlugin(string name)
        { 
            if(!string.IsNullOrEmpty(name) && pluginCollection.ContainsKey(name))
            {
                return pluginCollection[name];
            }
            else
            {
                return null;
            }
        }

        public PluginBase GetCurrentPlugin()
        {
            string name = ApolloCommon.ApolloInfo.PluginName;
            return GetPlugin(name);
        }

        Dictionary<string, PluginBase> pluginCollection = new Dictionary<string, PluginBase>();
    }

#if UNITY_IPHONE && !UNITY_EDITOR
    public class GFMPlugin
    {
        [DllImport("__Internal")]
        private static extern IntPtr gfm_connector_get_factory_instance();

        public static readonly GFMPlugin Instance = new GFMPlugin();

        private GFMPlugin()
        {

        }

        public IntPtr GetConnectorFactory()
        {
            return gfm_connector_get_factory_instance();
        }
    }
#elif UNITY_ANDROID && !UNITY_EDITOR
    public class GFMPlugin
    {
        [DllImport("apollo", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr gfm_connector_get_factory_instance();

        public static readonly GFMPlugin Instance = new GFMPlugin();

        private GFMPlugin()
        {

        }

        public IntPtr GetConnectorFactory()
        {
            return gfm_connector_get_factory_instance();
        }
    }
# else
    public class GFMPlugin
    {
        public static readonly GFMPlugin Instance = new GFMPlugin();
        
        private GFMPlugin()
        {
            
        }
        
        public IntPtr GetConnectorFactory()
        {
            return IntPtr.Zero;
        }
    }

#endif
}
