/*
 * Builds UI windows and their controllers and works out the logical panel size. Controllers are
 * created by reflection and tagged with an id of the form "<type full name>-<context>". Windows
 * are loaded from Resources by asset id, taken from a per-asset pool when one is available,
 * parented, stretched and given a view id. The pool is a static dictionary shared by all callers,
 * and GetUIObjectFromPool removes what it hands out. Panel width and height are computed lazily
 * from the screen and cached in static fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using brivetor;

///<summary>
///该类适用于游戏通用
///ui的生成,单例类，带缓存池
/// </summary>
public class UIBuilder
{
    /// <summary>
    /// Eager singleton behind a private constructor; the pool, key and panel-size helpers are
    /// static and do not need the instance.
    /// </summary>
    public static UIBuilder Instance = new UIBuilder();

    /// <summary>
    /// 弹出窗口的控制深度最大值
    /// </summary>
    public const int PDEPTH_POPUPWINDOW_MAX = 100;

    /// <summary>
    /// 弹出窗口的控制深度最小值
    /// </summary>
    public const int PDEPTH_POPUPWINDOW_MIN = 30;

    /// <summary>
    /// UIBuilder上存的UIWindow缓存池
    /// int -> AssetTypeID
    /// List -> 缓存的列表
    /// </summary>
    protected static Dictionary<int, List<GameObject>> m_ObjectCacheDict = new Dictionary<int, List<GameObject>>();

    /// <summary>
    /// 适配的长宽比最小阈值
    /// </summary>
    public const float ADAPTE_ASPECTRATIO_MIN = 1.5f;

    /// <summary>
    /// 适配的长宽比最大阈值
    /// </summary>
    public const float ADAPTE_ASPECTRATIO_MAX = 16.0f/9.0f;  //1.7777778f

    /// <summary>
    /// 实际视图的高度，用于适配长宽比较小的平板设置（第二种方式：只取宽高比接近于ADAPTE_ASPECTRATIO的部分，其余部分将不会显示,实际视图的高度将作为游戏的逻辑高度）
    /// </summary>
    private static int panelHeight = 0;

    /// <summary>
    /// 实际视图的宽度，用于适配长宽比较小的平板设置（第二种方式：只取宽高比接近于ADAPTE_ASPECTRATIO的部分，其余部分将不会显示,实际视图的宽度将作为游戏的逻辑高度）
    /// </summary>
    private static int panelWidth = 0;

    private UIBuilder()
    {

    }

    /// <summary>
    /// 清空所有对象池
    /// 此方法会delete掉所有缓存里的对象
    /// </summary>
    public static void DestoryAllPoolObject()
    {
        //遍历所有预制体的缓存
        foreach (KeyValuePair<int, List<GameObject>> kv in m_ObjectCacheDict)
        {
            //预制体的缓存列表
            List<GameObject> list = kv.Value;

            //遍历销毁缓存中的对象
            for (int i = 0; i < list.Count; i++)
            {
                // Each pooled object of every asset id is destroyed, then the single Clear drops
                // all lists, so later lookups find no entry for any id.
                GameObject.Destroy(list[i]);
            }
        }

        //清空整个缓存
        m_ObjectCacheDict.Clear();
    }

    /// <summary>
    /// 调用此方法执行返回一个可用的UI对象
    /// </summary>
    /// <param name="AssetID"></param>
    /// <returns></returns>
    public static GameObject GetUIObjectFromPool(int AssetID)
    {
        //缓存列表
        List<GameObject> cacheList = null;

        //先检查缓存列表
        if (m_ObjectCacheDict.TryGetValue(AssetID, out cacheList) && cacheList.Count > 0)
        {
            //存在缓存列表，并且有>=1个可用对象
            GameObject gameObject = cacheList[0];

            //从列表中移除
            cacheList.RemoveAt(0);

            // Taking index 0 hands objects out in the order they were added; the returned object
            // is no longer in the pool and belongs to the caller.
            return gameObject;
        }

        // Null covers both a missing list and an empty list; InstanceAssetGameObject then
        // instantiates a fresh copy instead.
        return null;
    }
    /// <summary>
    /// 检查预制体是否存在缓存
    /// </summary>
    /// <param name="AssetID"></param>
    /// <returns></returns>
    public static bool FindUIObjectFromPool(int AssetID)
    {
        List<GameObject> cacheList = null;

        //先检查缓存列表
        if (m_ObjectCacheDict.TryGetValue(AssetID, out cacheList) && cacheList.Count > 0)
        {
            //存在缓存列表
            return true;
        }

        // Unlike GetUIObjectFromPool, this only looks and leaves the pooled object in place.
        return false;
    }

    /// <summary>
    /// 用于生成BasePopupWindowController或其子类对象的ControllerID
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="userContext"></param>
    /// <returns></returns>
    public static string GetControllerKey<T>(int userContext)
    {
        return GetControllerKey(typeof(T), userContext);
    }
    /// <summary>
    /// 用于生成BasePopupWindowController或其子类对象的ControllerID
    /// </summary>
    /// <param name="type"></param>
    /// <param name="userContext"></param>
    /// <returns></returns>
    public static string GetControllerKey(Type type, int userContext)
    {
        return UIBuilder.GetControllerKey(type.FullName, userContext);
    }
    /// <summary>
    /// 用于生成BasePopupWindowController或其子类对象的ControllerID
    /// </summary>
    /// <param name="controllerTypeFullName"></param>
    /// <param name="userContext"></param>
    /// <returns></returns>
    public static string GetControllerKey(string controllerTypeFullName, int userContext)
    {
        // Example: full name "MyNs.ShopController" with context 3 gives "MyNs.ShopController-3",
        // so the same type under different contexts gets distinct ids.
        return string.Format("{0}-{1}", controllerTypeFullName, userContext.ToString());
    }

    /// <summary>
    /// 创建Controller，此方法仅负责new controller，并为controller设置相关属性，不负责初始化加载UI等工作
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="userContext"></param>
    /// <returns></returns>
	public T CreateController<T>(int userContext = 0) where T : UIWindowController
    {
        Type type = typeof(T);

        // Activator needs a public parameterless constructor; with no such constructor the call
        // throws rather than returning null.
        T controller = Activator.CreateInstance(type) as T;
        if (controller != null)
        {
            // 为controller设置必要的属性
            string controllerID = UIBuilder.GetControllerKey<T>(userContext);
            controller.SetControllerID(controllerID);
            controller.SetControllerContext(userContext);

            return controller;
        }

        return default(T);
    }
    /// <summary>
    /// 创建Controller，此方法仅负责new controller，并为controller设置相关属性，不负责初始化加载UI等工作
    /// </summary>
    /// <param name="type"></param>
    /// <param name="userContext"></param>
    /// <returns></returns>
	public UIWindowController CreateController(Type type, int userContext = 0)
    {
        // The as cast yields null for a type not derived from UIWindowController, and the method
        // then returns null without setting anything.
        UIWindowController controller = Activator.CreateInstance(type) as UIWindowController;
        if (controller != null)
        {
            // 为controller设置必要的属性
            string controllerID = UIBuilder.GetControllerKey(type, userContext);
            controller.SetControllerID(controllerID);
            controller.SetControllerContext(userContext);

            return controller;
        }

        return null;
    }

    /// <summary>
    /// 用于生成UIWindos对象的ViewID
    /// </summary>
    /// <param name="assetId"></param>
    /// <param name="userContext"></param>
    /// <returns></returns>
    public static string GetViewKey(int assetId, int userContext)
    {
        // Example: asset id 42 with context 0 gives "42-0".
        return string.Format("{0}-{1}", assetId, userContext);
    }

    /// <summary>
    /// 加入UI界面
    /// </summary>
    /// <param name="assetTypeID">AssetID.EAssetID类型的枚举，确保全局唯一，并方便查询</param>
    /// <param name="parent">父节点GameObject</param>
    /// <param name="localPosition"></param>
    /// <returns></returns>
    public T AttachAssetUIWindow<T>(EAssetID assetTypeID, UIWindowController InOwner, GameObject parent,
        Vector3 localPosition = new Vector3()) where T : UIWindow
    {
        // Ids outside the UGUI range only log a warning; the attach still goes ahead.
        if (assetTypeID < EAssetID.UGUI_MIN || assetTypeID > EAssetID.UGUI_MAX)
        {
            Debug.LogWarning("You are trying to attach an not UI Prefab to UIRoot! jdoe");
        }

        // The pool check must run before InstanceAssetGameObject, which removes the pooled object
        // it uses; recorded then tells whether the window came from the pool.
        T t = null;

        //缓存池中是否存在可用对象
        bool recorded = UIBuilder.FindUIObjectFromPool((int)assetTypeID);

        //生成对象
        t = InstanceAssetGameObject<T>(assetTypeID, parent);

        if (t != null)
        {
            //设置UIWindow相关参数
            UIWindow window = t as UIWindow;

            if (window != null)
            {
                window.SetOwner(InOwner);
            }

            // Both format arguments are the enum, and each formats as its name, so a fresh window
            // is named like "X - X", where X is the enum name.
            if (!recorded)
            {
                // 从缓存中读取出的对象在CSUIMsgBox中已经由assetTypeID设置了名字，且会造成乱码
                t.name = string.Format("{0} - {1}", assetTypeID.ToString(), assetTypeID);
            }

            //自动居中和拉伸
            RectTransform rt = t.gameObject.GetComponent<RectTransform>();
            if (rt != null)
            {
                // Zero offsets make the rect cover exactly the area between its anchors, which
                // fills the parent when the anchors span it.
                rt.offsetMax = Vector2.zero;
                rt.offsetMin = Vector2.zero;
            }
        }

        UIWindow tmp = t as UIWindow;
        if (tmp != null)
        {
            // Context is fixed at 0, so every window of one asset id gets the same view id.
            string viewId = UIBuilder.GetViewKey((int)assetTypeID, 0);

            tmp.AssetID = assetTypeID;
            tmp.SetViewID(viewId);
        }

        return t;
    }

    /// <summary>
    /// 实例化一个AssetGameObject
    /// </summary>
    public static T InstanceAssetGameObject<T>(EAssetID assetTypeID, GameObject parent, bool bForceCreateNew = false)
        where T : UnityEngine.Component
    {
        T instancedObj = null;

        int assetId = (int)assetTypeID;
        //从全局配置转换到具体路径
        string path = AssetPath.GetAssetPath(assetId);
        GameObject asset = null;

        // An asset id with no path only logs an error; asset stays null and the method returns
        // null.
        if (!string.IsNullOrEmpty(path))
        {
            asset = Resources.Load<GameObject>(path);
        }
        else
        {
            Debug.LogError(string.Format("Cannot Find asset id: {0} in the AssetPath Dictionary! jdoe", assetTypeID));
        }

        if (asset != null)
        {
            // Deactivating the loaded prefab makes each new copy start inactive, so its Awake does
            // not run until it is activated.
            bool isActive = asset.activeSelf;
            if (isActive)
            {
                asset.SetActive(false);
            }

            GameObject go = null;
            bool isRecord = true;

            // bForceCreateNew skips the pool and always instantiates.
            if (!bForceCreateNew)
            {
                go = UIBuilder.GetUIObjectFromPool(assetId);
            }

            if (go == null)
            {
                go = GameObject.Instantiate(asset) as GameObject;
                isRecord = false;
            }

            if (go != null)
            {
                if (parent != null)
                {
                    go.layer = parent.layer;

                    Transform goTransform = go.transform;
                    // Passing false keeps local values instead of world ones, and the transform is
                    // then reset to the parent's origin with no rotation and unit scale.
                    goTransform.SetParent(parent.transform, false);
                    goTransform.localPosition = Vector3.zero;
                    goTransform.localRotation = Quaternion.identity;
                    goTransform.localScale = Vector3.one;

                    go.layer = parent.layer;
                }

                // Only pooled objects are activated here; fresh instances come back inactive and
                // the caller must activate them.
                if (isRecord)
                {
                    go.SetActive(true);
                }

                // Null if the root object has no T component, even though the object was created
                // or taken from the pool and parented.
                instancedObj = go.GetComponent<T>();
            }
        }

        return instancedObj;
    }

    /// <summary>
    /// 获取实际视图的高度
    /// </summary>
    /// <returns></returns>
    public static int GetPanelHeight()
    {
        // 0 marks "not computed"; the first call to either getter fills both sizes from the
        // current screen, and later resolution changes are not picked up.
        if (panelHeight == 0)
        {
            ComputePanelSize();
        }

        return panelHeight;
    }

    /// <summary>
    /// 获取实际视图的宽度
    /// </summary>
    /// <returns></returns>
    public static int GetPanelWidth()
    {
        if (panelWidth == 0)
        {
            ComputePanelSize();
        }

        return panelWidth;
    }

    private static void ComputePanelSize()
    {
        // Example: a 1920x1080 screen has ratio 1.78, not below 1.5, so panelHeight stays
        // STANDARD_HEIGHT and panelWidth becomes ceil(STANDARD_HEIGHT * 1920 / 1080).
        panelHeight = (int)CommonDefine.STANDARD_HEIGHT;

        int screenWidth = Screen.width;
        int screenHeight = Screen.height;

        // 这里必须强制设置为横向视图，因为allow portrait已去掉，默认是竖向的。
        if (screenWidth < screenHeight)
        {
            // The swap makes width the longer side, so a portrait report of 768x1024 is handled as
            // 1024x768.
            int temp = screenWidth;
            screenWidth = screenHeight;
            screenHeight = temp;
        }

        //当前宽高比
        float aspectRatio = (screenWidth * 1f) / (screenHeight);

        //当宽高比小于阈值时，需要调整panelHeight，否则直接使用DEFAULT_HEIGHT
        //当宽高比小于1.5时，将截图的比例调整为1.5来获取实际高度（缩放后）
        if (aspectRatio < ADAPTE_ASPECTRATIO_MIN)
        {
            // Example: 1024x768 stays width 1024, height 768, ratio 1.333; this gives
            // ceil(768 * 1.5) = 1152.
            int tempScreenHeight = Mathf.CeilToInt(screenHeight * ADAPTE_ASPECTRATIO_MIN);

            // Continuing: panelHeight = ceil(STANDARD_HEIGHT * 1152 / 1024), rounded up.
            panelHeight = Mathf.CeilToInt(CommonDefine.STANDARD_HEIGHT * tempScreenHeight * 1f / screenWidth);
        }

        // Keeps the landscape screen's proportion: ceil(panelHeight * 768 / 1024) in the example
        // above.
        panelWidth = Mathf.CeilToInt(panelHeight * screenWidth * 1f / screenHeight);
    }
}
