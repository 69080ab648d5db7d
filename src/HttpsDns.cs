/*
 * Resolves host names through a resolver object on the Android Java side and turns a URL into a
 * list of IP-based URLs. Instance creates the single object on first access and runs Init. Init
 * goes from the Unity player's current activity to the application context and then to the
 * resolver singleton, storing that singleton in the static m_dnsJo. GetHttpDnsIP later calls
 * m_dnsJo, but first answers from m_IpCaches when the host is already a key. NormUrl and
 * GetUrlPort are separate string helpers that cut the host and the trailing port out of a URL
 * string.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using UnityEngine;


public class HttpsDns
{
    /// <summary>
    /// Resolver object returned by getInstance; it stays null until Init gets that far, and
    /// GetHttpDnsIP calls into it on every cache miss.
    /// </summary>
    static UnityEngine.AndroidJavaObject m_dnsJo = null;
    static UnityEngine.AndroidJavaClass sGSDKPlatformClass = null;

    public static string Tag = "HttpsDns";
    /// <summary>
    /// Keyed by host name; a hit returns the stored list object itself.
    /// </summary>
    public Dictionary<string, List<string>> m_IpCaches = new Dictionary<string, List<string>>();

    /// <summary>
    /// Raised only after every Java lookup in Init has returned non-null, so an Init that returned
    /// early runs its lookups again on the next call.
    /// </summary>
    public bool m_Init = false;

    static HttpsDns _instance = null;
    public static HttpsDns Instance
    {
        get
        {
            // The first access builds and initialises the object; later accesses return it as is,
            // even if Init returned early.
            if (_instance == null)
            {
                _instance = new HttpsDns();
                _instance.Init();
            }
            return _instance;
        }
    }

    public void Init()
    {
        if (m_Init == true) return;

        UnityEngine.AndroidJavaClass azClass = new UnityEngine.AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (azClass == null)
        {
            return;
        }

        UnityEngine.AndroidJavaObject activity = azClass.GetStatic<UnityEngine.AndroidJavaObject>("currentActivity");
        if (activity == null)
        {
            return;
        }

        UnityEngine.AndroidJavaObject context = activity.Call<UnityEngine.AndroidJavaObject>("getApplicationContext");
        UnityEngine.AndroidJavaObject msdkJC = new UnityEngine.AndroidJavaObject("com.tencent.msdk.dns.MSDKDnsResolver");
        if (msdkJC == null)
        {
            return;
        }

        m_dnsJo = msdkJC.CallStatic<UnityEngine.AndroidJavaObject>("getInstance");
        if (m_dnsJo == null)
        {
            return;
        }

        bool debug = false;

        // The flag is raised before init and InitHttpDNSListener are called, so an exception from
        // either of them does not make a later Init call try again.
        m_Init = true;
        m_dnsJo.Call("init", context, string.Empty, debug, 1000);

        activity.Call("InitHttpDNSListener");
    }

    public List<string> GetHttpDnsIP(string strUrl)
    {
        Uri url = new Uri(strUrl);
        string hostHame = url.Host;
        // Uri.Port gives the scheme's default port when the URL names none, e.g. 443 for https.
        int port = url.Port;

        if (m_IpCaches.ContainsKey(hostHame))
        {
            return m_IpCaches[hostHame];
        }

        // Requires Init to have succeeded.
        string HttpDnsIP = m_dnsJo.Call<string>("getAddrByName", hostHame);
        if (HttpDnsIP != null)
        {
            string[] ips = HttpDnsIP.Split(';');
            List<string> ret = new List<string>(ips);
            for (int i = 0; i < ips.Length; ++i)
            {
                string ip = ret[i];
                ret[i] = url.Scheme + "://" + ip + ":" + port;
            }
            return ret;
        }

        return null;
    }

    public static string NormUrl(string url)
    {
        char[] urlCodes = url.ToCharArray();
        // Without '://' the scan starts at index 0; with it, the scan starts just past those three
        // characters.
        int start = url.IndexOf("://");
        int end = urlCodes.Length;
        if (start < 0)
        {
            start = 0;
        }
        else
        {
            start += 3;
        }

        for (int i = start; i < urlCodes.Length; ++i)
        {
            char c = urlCodes[i];
            if ((c >= 'a' && c <= 'z') || c == '.')
            {
                continue;
            }
            end = i;
            break;
        }

        string normUrl = new string(urlCodes, start, end - start);
        return normUrl;
    }

    public static string GetUrlPort(string url)
    {
        char[] urlCodes = url.ToCharArray();
        int start = 0;
        int end = urlCodes.Length;

        // Scans backwards over trailing digits: 'host:8080' meets ':' at index 4 and returns
        // '8080', and 'host:' returns an empty string. A trailing non-digit, as in 'a.com/x',
        // returns empty at once, while a string of only digits runs the loop out with start 0 and
        // is returned whole.
        for (int i = urlCodes.Length - 1; i >= 0; --i)
        {
            char c = urlCodes[i];
            if ((c >= '0' && c <= '9'))
            {
                continue;
            }
            else if (c == ':')
            {
                start = i + 1;
            }
            else
            {
                return string.Empty;
            }
            break;
        }

        if (end < start)
        {
            return string.Empty;
        }

        string normUrl = new string(urlCodes, start, end - start);
        return normUrl;
    }

}
