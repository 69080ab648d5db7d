/*
 * Reports device, screen, network and channel facts as plain strings and numbers through static
 * getters. Most of them read UnityEngine.SystemInfo or Screen directly. The carrier and the
 * network state come from the detailed network info of Apollo.ApolloNetworkService, and the
 * channel ID comes from the Apollo common service. Only the channel ID is cached, in two static
 * fields that GetChannelID fills on its first call.
 */
using System;
using UnityEngine;

namespace brivetor
{
    public class DeviceInfoUtil
    {
        public DeviceInfoUtil()
        {
        }

        public static string GetSystemSoftware()
        {
            return SystemInfo.operatingSystem;
        }

        public static string GetSystemHardware()
        {
            return SystemInfo.deviceModel;
        }

        public static string GetCarrier()
        {
            // A null carrier code is turned into an empty string, so this getter never returns
            // null.
            string carrierCode = Apollo.ApolloNetworkService.Instance.GetDetailNetworkInfo().CarrierCode;
            if (carrierCode == null)
            {
                carrierCode = string.Empty;
            }
            return carrierCode;
        }

        public static string GetNetworkState()
        {
            // Any state not matched below keeps this default, the same label that
            // ReachableViaWWAN_UNKNOWN gets.
            string ret = "UNKNOWN";
            Apollo.DetailNetworkState detailNetworkState = Apollo.ApolloNetworkService.Instance.GetDetailNetworkInfo().DetailState;
            if (detailNetworkState == Apollo.DetailNetworkState.ReachableViaWiFi)
            {
                ret = "WiFi";
            }
            else if (detailNetworkState == Apollo.DetailNetworkState.ReachableViaOthers)
            {
                ret = "ViaOthers";
            }
            else if (detailNetworkState == Apollo.DetailNetworkState.ReachableViaWWAN_UNKNOWN)
            {
                ret = "UNKNOWN";
            }
            else if (detailNetworkState == Apollo.DetailNetworkState.ReachableViaWWAN_2G)
            {
                ret = "2G";
            }
            else if (detailNetworkState == Apollo.DetailNetworkState.ReachableViaWWAN_3G)
            {
                ret = "3G";
            }
            else if (detailNetworkState == Apollo.DetailNetworkState.ReachableViaWWAN_4G)
            {
                ret = "4G";
            }
            return ret;
        }

        public static int GetScreenWidth()
        {
            return Screen.width;
        }

        public static int GetScreenHeight()
        {
            return Screen.height;
        }

        public static int GetDensity()
        {
            // Scales dpi by 1000 and truncates, keeping three decimals in an int: 326.0 dpi gives
            // 326000, and Unity's 0 for an unknown dpi gives 0.
            return (int)(Screen.dpi * 1000);
        }

        public static string GetCPUInfo()
        {
            return SystemInfo.processorType;
        }

        public static int GetMemory()
        {
            // Unity reports this value in megabytes.
            return SystemInfo.systemMemorySize;
        }

        public static string GetGLRender()
        {
            return SystemInfo.graphicsDeviceVersion;
        }

        public static string GetGLVersion()
        {
            // Returns the shader level number as text, e.g. 50 becomes '50'; the graphics API
            // version string is what GetGLRender returns.
            return SystemInfo.graphicsShaderLevel.ToString();
        }

        public static string GetUUID()
        {
            return string.Empty;
        }

        public static string GetDeviceId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Cached result of ApiGetChannelID; it is valid only once isGetChannelID is true.
        /// </summary>
        private static int ChannelID = 0;
        private static bool isGetChannelID = false;
        public static int GetChannelID()
        {
            if(!isGetChannelID)
            {
                // The flag is set before the API call, so a failed lookup that yields 0 is cached
                // and is not retried for the rest of the process.
                isGetChannelID = true;
                ChannelID = ApiGetChannelID();

            }

            return ChannelID;
        }

        private static int ApiGetChannelID()
        {
            // The 'as' cast gives null when the service is missing or is not an
            // IApolloCommonService, and that case returns 0.
            var apolloCommon = Apollo.IApollo.Instance.GetService(Apollo.ServiceType.ST_COMMON) as Apollo.IApolloCommonService;
            if (apolloCommon != null)
            {
                try
                {
                    string idstr = apolloCommon.GetChannelId();
                    if (string.IsNullOrEmpty(idstr))
                    {
                        Debug.LogError("ApiGetChannelID=-===========idstr===null");
                        return 0;
                    }
                    else
                    {
                        int id = 0;
                        // '1001' yields 1001; text that is not a 32-bit integer, such as '10a' or
                        // a value past Int32.MaxValue, yields 0, the same as an empty id.
                        bool result = Int32.TryParse(idstr, out id);
                        if (result)
                        {
                            return id;
                        }
                        else
                            return 0;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the service is logged and mapped to 0, so the caller
                    // cannot tell an error from a missing id.
                    Debug.LogError(string.Format("ApiGetChannelID=-==========={0}", ex));
                    return 0;
                }
            }
            else
                return 0;

        }
    }
}
