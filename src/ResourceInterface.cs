/*
 * Declares the contract for a resource manager and a static slot, Res, that holds the one
 * implementation in use and must be set before loading. Loads report back through OnFinshInterface
 * with an ErrorCode, the name and the loaded object. AsycLoadRequest is a ready-made receiver that
 * can be polled.
 */
using UnityEngine;

public class ResourceInterface
{
    public interface OnFinshInterface
    {
        void OnLoadFinish(ErrorCode ECode, string Name, Object Obj);
    }
    public class AsycLoadRequest : OnFinshInterface
    {
        public string strPath;

        public bool bFinished = false;

        public Object obj;

        /// <summary>
        /// Ignores the error code and name. bFinished turns true even on failure, and obj takes
        /// whatever Obj was passed.
        /// </summary>
        public void OnLoadFinish(ErrorCode ECode, string Name, Object Obj)
        {
            bFinished = true;
            obj = Obj;
        }
    }
    public enum ErrorCode
    {
        /// <summary>
        /// 成功
        /// </summary>
        NoError,
        /// <summary>
        /// 打包文件中没有该资源
        /// </summary>
        ResNotAtMap,
        /// <summary>
        /// 资源丢失
        /// </summary>
        ResourceNotExists,

        /// <summary>
        /// 资源包文件丢失
        /// </summary>
        AssetBundleNotExists,
        /// <summary>
        /// Map文件未找到
        /// </summary>
        NotFindMapFile
    }
    public interface ResMgrInterface
    {
        void Init();
        void Load(string Name, OnFinshInterface WhoLoad);
        void Load<T>(string Name, OnFinshInterface WhoLoad) where T : UnityEngine.Object;

        AsycLoadRequest LoadByRequest(string strKeyName);

        void LoadFromAssetBundle(string AssetBundleName, string ResName, OnFinshInterface WhoLoad);

        void SetLOD(int lod);

        void SetTestResName(string resName);

        void UnloadUnusedAssets();
    }
    static ResMgrInterface instance = null;

    public static ResMgrInterface Res
    {
        get { 
            return instance; 
        }
        set { 
            instance = value; 
        }
    }
}
